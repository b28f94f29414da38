/*
 * Adds a GetDistance extension on Tekla Point that returns the distance from Distance.PointToPoint
 * between the two points.
 */
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;
using VGTekla;
using System.ComponentModel.DataAnnotations;

namespace RaldaRa.Plugins.Models.ShuXings
{
    public  static class Test_Point
    {
        public static double GetDistance(this Point dian, Point dian1)
        {
            return Distance.PointToPoint(dian, dian1);
        }
    }
}
