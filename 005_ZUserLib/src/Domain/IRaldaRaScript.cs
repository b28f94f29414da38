/*
 * Builds pieces of C# source text from three integers, and declares an ID attribute and a
 * one-method interface. YGPluginInfo takes a kind and two numbers. Its constructor stores the
 * numbers in the joint fields for kind 0 or the plugin fields for kind 2. Each CodeString method
 * then reads only those stored values and returns one piece of text: attribute lines, a base class
 * name, an input-definition method, a parameter list, or statements that bind part and point
 * variables. The methods share no state besides these fields, so after construction they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace Z.UserLib.Domain
{
    /// <summary>
    /// Attribute that carries a settable string ID; nothing in this file reads it.
    /// </summary>
    public class YGPluginAttribute : Attribute
    {
        public string ID
        {
            get;
            set;
        }
    }

    public class YGPluginInfo
    {
        /// <summary>
        /// Picks the branch each CodeString method takes: 2 gives the plugin text, and any other
        /// value gives the connection text, with 0 and 1 also getting different attribute lines
        /// from CodeString4.
        /// </summary>
        public Int32 YGPluginType
        {
            get;
            set;
        }
        //0 基础
        public Int32 JointLocation
        {
            get;
            set;
        }
        public Int32 JointSecParts
        {
            get;
            set;
        }

        //1 深化

        //2 节点
        public Int32 PluginParts
        {
            get;
            set;
        }
        public Int32 PluginPoints
        {
            get;
            set;
        }
        /// <summary>
        /// N1 and N2 mean different things depending on the kind: for kind 0 they become
        /// JointLocation and JointSecParts, and for kind 2 they become PluginParts and
        /// PluginPoints. For kind 1 or any other kind both are dropped, and all four fields stay 0.
        /// Example: (2, 1, 5) sets PluginParts = 1 and PluginPoints = 5.
        /// </summary>
        public YGPluginInfo(Int32 type, Int32 N1, Int32 N2)
        {
            this.YGPluginType = type;
            switch (type)
            {
                case 0:
                    this.JointLocation = N1;
                    this.JointSecParts = N2;
                    break;
                case 2:
                    this.PluginParts = N1;
                    this.PluginPoints = N2;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns attribute lines, each indented four spaces and ending in a newline. Kind 0
        /// builds them from the joint fields, and kind 1 gets three fixed lines. Kind 2, and any
        /// kind without a case, returns an empty string.
        /// </summary>
        public String CodeString4()
        {
            StringBuilder SB = new StringBuilder();
            switch (this.YGPluginType)
            {
                case 0:
                    // These starting values are kept whenever the switches below find no matching
                    // case.
                    String ST = "SECONDARYTYPE_ONE";
                    String TT = "MIDDLE_PLANE";
                    // Maps 0 to 4 onto a plane name. Any other value, such as 7, leaves
                    // MIDDLE_PLANE in place, the same result as 0.
                    switch (this.JointLocation)
                    {
                        case 0:
                            TT = "MIDDLE_PLANE";
                            break;
                        case 1:
                            TT = "BOX_PLANE";
                            break;
                        case 2:
                            TT = "COLLISION_PLANE";
                            break;
                        case 3:
                            TT = "END_END_PLANE";
                            break;
                        case 4:
                            TT = "GUSSET_PLANE";
                            break;
                        default:
                            break;
                    }
                    // Maps 1, 2 and 3 onto ONE, TWO and MULTIPLE. For example, JointLocation 3
                    // with JointSecParts 2 gives SECONDARYTYPE_TWO and END_END_PLANE. A value of 0
                    // or anything above 3 falls back to SECONDARYTYPE_ONE.
                    switch (this.JointSecParts)
                    {
                        case 1:
                            ST = "SECONDARYTYPE_ONE";
                            break;
                        case 2:
                            ST = "SECONDARYTYPE_TWO";
                            break;
                        case 3:
                            ST = "SECONDARYTYPE_MULTIPLE";
                            break;
                        default:
                            break;
                    }
                    SB.Append("    [SecondaryType(ConnectionBase.SecondaryType." + ST + ")]" + Environment.NewLine);
                    SB.Append("    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_BASIC)]" + Environment.NewLine);
                    SB.Append("    [PositionType(PositionTypeEnum." + TT + ")]" + Environment.NewLine);
                    break;
                case 1:
                    SB.Append("    [SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ZERO)]" + Environment.NewLine);
                    SB.Append("    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_DETAIL)]" + Environment.NewLine);
                    SB.Append("    [DetailType(DetailTypeEnum.END)]" + Environment.NewLine);
                    break;
                case 2:
                    return string.Empty;
				default:
		            break;
            }
            return SB.ToString();
        }
        /// <summary>
        /// Base class name for the generated type: PluginBase for kind 2, and ConnectionBase for
        /// every other kind, including kinds the constructor ignores.
        /// </summary>
        public String CodeString5()
        {
            if (this.YGPluginType == 2)
            {
                return "PluginBase";
            }
            else
            {
                return "ConnectionBase";
            }
        }
        /// <summary>
        /// For kind 2, emits a whole DefineInput override that fills the list L1. One optional
        /// part-fetch line comes first, then up to two point-fetch lines. Any other kind gets an
        /// empty string.
        /// </summary>
        public String CodeString6()
        {
            if (this.YGPluginType == 2)
            {
                String SS = string.Empty;
                String TT = string.Empty;
                // PluginPoints picks one or two point-fetch calls. For example, 3 gives the One
                // call followed by the Tow call, and 4 gives the Tow call twice. Values outside 1
                // to 5 leave both empty.
                switch (this.PluginPoints)
                {
                    case 1:
                        SS = "GetDian.AddOneInputDian(L1);";
                        break;
                    case 2:
                        SS = "GetDian.AddTowInputDian(L1);";
                        break;
                    case 3:
                        SS = "GetDian.AddOneInputDian(L1);";
                        TT = "GetDian.AddTowInputDian(L1);";
                        break;
                    case 4:
                        SS = "GetDian.AddTowInputDian(L1);";
                        TT = "GetDian.AddTowInputDian(L1);";
                        break;
                    case 5:
                        SS = "GetDian.AddManyInputDian(L1);";
                        break;
                    default:
                        break;
                }
                String QQ = string.Empty;
                // PluginParts 1 fetches a single ID and 2 fetches many. Any other value leaves QQ
                // empty, so no part-fetch statement is emitted.
                switch (this.PluginParts)
                {
                    case 1:
                        QQ = "L1 = GetID.InputOneID();";
                        break;
                    case 2:
                        QQ = "L1 = GetID.InputManyID();";
                        break;
                    default:
                        break;
                }
                // Lines are appended even when QQ, SS or TT is empty, so unused slots show up as
                // indented blank lines instead of being removed.
                StringBuilder SB = new StringBuilder();
                SB.Append("        public override List<InputDefinition> DefineInput()" + Environment.NewLine);
                SB.Append("        {" + Environment.NewLine);
                SB.Append("            List<InputDefinition> L1 = new List<InputDefinition>();" + Environment.NewLine);
                SB.Append("            " + QQ + Environment.NewLine);
                SB.Append("            " + SS + Environment.NewLine);
                SB.Append("            " + TT + Environment.NewLine);
                SB.Append("            return L1;" + Environment.NewLine);
                SB.Append("        }" + Environment.NewLine);
                return SB.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Parameter list text for the generated method: non-empty only for kind 2, which matches
        /// the name input that CodeString8's plugin statements index into.
        /// </summary>
        public String CodeString7()
        {
            if (this.YGPluginType == 2)
            {
                return "List<InputDefinition> input";
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Emits statements that bind the part variable Z, optional C1 to C9, and any point
        /// variables. Kind 2 reads them from a list named input, and every other kind reads them
        /// from Primary and Secondaries. The generated code therefore expects those names to exist
        /// wherever this text is inserted.
        /// </summary>
        public String CodeString8()
        {
            StringBuilder SB = new StringBuilder();
            if (this.YGPluginType == 2)
            {
                if (this.PluginParts == 1)
                {
                    SB.Append("                YGPart Z = new YGPart(GetID.GetInputID(input[0]));" + System.Environment.NewLine);
                }
                else if (this.PluginParts == 2)
                {
                    // With many parts, all ten variables are first declared with 0. Each one is
                    // then reassigned only if the list is long enough, so the later code can refer
                    // to each one.
                    SB.Append("                YGPart Z = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C1 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C2 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C3 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C4 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C5 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C6 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C7 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C8 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C9 = new YGPart(0);" + System.Environment.NewLine);
                    // The last PluginPoints entries of input are held back for points. With
                    // PluginPoints 2, the emitted tests read "input.Count - 2 > k", so an input of
                    // 5 fills Z, C1 and C2 and leaves input[3] and input[4] for the points. For 0
                    // or 5, PC is empty and every entry counts.
                    String PC = (this.PluginPoints > 0 && this.PluginPoints < 5) ? " - " + this.PluginPoints.ToString() : string.Empty;
                    SB.Append("              if (input.Count" + PC + " > 0)" + System.Environment.NewLine);
                    SB.Append("                Z = new YGPart(GetID.GetInputID(input[0]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 1)" + System.Environment.NewLine);
                    SB.Append("                C1 = new YGPart(GetID.GetInputID(input[1]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 2)" + System.Environment.NewLine);
                    SB.Append("                C2 = new YGPart(GetID.GetInputID(input[2]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 3)" + System.Environment.NewLine);
                    SB.Append("                C3 = new YGPart(GetID.GetInputID(input[3]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 4)" + System.Environment.NewLine);
                    SB.Append("                C4 = new YGPart(GetID.GetInputID(input[4]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 5)" + System.Environment.NewLine);
                    SB.Append("                C5 = new YGPart(GetID.GetInputID(input[5]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 6)" + System.Environment.NewLine);
                    SB.Append("                C6 = new YGPart(GetID.GetInputID(input[6]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 7)" + System.Environment.NewLine);
                    SB.Append("                C7 = new YGPart(GetID.GetInputID(input[7]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 8)" + System.Environment.NewLine);
                    SB.Append("                C8 = new YGPart(GetID.GetInputID(input[8]));" + System.Environment.NewLine);
                    SB.Append("              if (input.Count" + PC + " > 9)" + System.Environment.NewLine);
                    SB.Append("                C9 = new YGPart(GetID.GetInputID(input[9]));" + System.Environment.NewLine);
                }
                // Points are taken from the end of input. With PluginPoints 3, this emits Dian1 =
                // input[input.Count - 3], Dian2 = input[input.Count - 2] and Dian3 =
                // input[input.Count - 1].
                if (this.PluginPoints > 0 && this.PluginPoints < 5)
                {
                    for (int i = 0; i < this.PluginPoints; i++)
                    {
                        SB.Append("                Dian Dian" + (i + 1).ToString() + " = GetDian.GetInputDian(input[input.Count - " + (this.PluginPoints - i ).ToString() + "]);" + System.Environment.NewLine);
                    }
                }
                else if (this.PluginPoints == 5)
                {
                    SB.Append("                List<Dian> PList = new List<Dian>();" + System.Environment.NewLine);
                    // The generated loop starts at 1 when PluginParts is 1, because input[0] was
                    // already used for Z. Otherwise it starts at 0 and collects every entry into
                    // PList.
                    SB.Append("                for (int i = " + (this.PluginParts == 1 ? "1" : "0") + "; i < input.Count; i++)" + System.Environment.NewLine);
                    SB.Append("                {" + Environment.NewLine);
                    SB.Append("                    PList.Add(GetDian.GetInputDian(input[i]));" + System.Environment.NewLine);
                    SB.Append("                }" + Environment.NewLine);
                }
            }
            else
            {
                // This connection branch is taken for every kind except 2, including kind 1, whose
                // JointSecParts is always 0 because the constructor sets no joint fields for it.
                SB.Append("                YGPart Z = new YGPart(Primary.ID);" + System.Environment.NewLine);
                // With one secondary, Secondaries[0] is indexed without a count check. With 2 or
                // 3, variables start at 0 and are filled only while Secondaries.Count is large
                // enough.
                if (this.JointSecParts == 1)
                {
                    SB.Append("                YGPart C1 = new YGPart(Secondaries[0].ID);" + System.Environment.NewLine);
                }
                else if (this.JointSecParts == 2)
                {
                    SB.Append("                YGPart C1 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C2 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 0)" + System.Environment.NewLine);
                    SB.Append("                C1 = new YGPart(Secondaries[0].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 1)" + System.Environment.NewLine);
                    SB.Append("                C2 = new YGPart(Secondaries[1].ID);" + System.Environment.NewLine);
                }
                else if (this.JointSecParts == 3)
                {
                    SB.Append("                YGPart C1 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C2 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C3 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C4 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C5 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C6 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C7 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C8 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("                YGPart C9 = new YGPart(0);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 0)" + System.Environment.NewLine);
                    SB.Append("                C1 = new YGPart(Secondaries[0].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 1)" + System.Environment.NewLine);
                    SB.Append("                C2 = new YGPart(Secondaries[1].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 2)" + System.Environment.NewLine);
                    SB.Append("                C3 = new YGPart(Secondaries[2].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 3)" + System.Environment.NewLine);
                    SB.Append("                C4 = new YGPart(Secondaries[3].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 4)" + System.Environment.NewLine);
                    SB.Append("                C5 = new YGPart(Secondaries[4].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 5)" + System.Environment.NewLine);
                    SB.Append("                C6 = new YGPart(Secondaries[5].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 6)" + System.Environment.NewLine);
                    SB.Append("                C7 = new YGPart(Secondaries[6].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 7)" + System.Environment.NewLine);
                    SB.Append("                C8 = new YGPart(Secondaries[7].ID);" + System.Environment.NewLine);
                    SB.Append("              if (Secondaries.Count > 8)" + System.Environment.NewLine);
                    SB.Append("                C9 = new YGPart(Secondaries[8].ID);" + System.Environment.NewLine);
                }
                // C1 is declared only when JointSecParts is 1 to 3, and never for kind 1, so every
                // other case reads from Z instead of C1.
                if (this.YGPluginType == 1 || this.JointSecParts < 1 || this.JointSecParts > 3)
                    SB.Append("                UUA.ZH10CC = Z.JMXC截面型材;" + System.Environment.NewLine);
                else
                    SB.Append("                UUA.ZH10CC = C1.JMXC截面型材;" + System.Environment.NewLine);
            }
            return SB.ToString();
        }
 
    }
    /// <summary>
    /// Contract with a single parameterless method that returns a Boolean; nothing in this file
    /// implements or calls it.
    /// </summary>
    public interface IRaldaRaScript
    {
        Boolean RunYG();
    }
}
