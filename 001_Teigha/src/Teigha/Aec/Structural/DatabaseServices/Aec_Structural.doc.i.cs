namespace Teigha.Aec.Structural.DatabaseServices {}
