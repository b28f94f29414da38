/*
 * Checks the C# source text produced by YGPluginInfo and YGFieldItem through their CodeString
 * methods, comparing generated lines and making sure names are declared before they are used.
 */
using System.Text.RegularExpressions;
using Xunit;
using Z.UserLib.Domain;

namespace Tests.ZUserLib
{
    public class CodeGenerationTests
    {
        [Fact]
        public void PluginWithOnePartAndTwoPointsGetsInputAndReadsIt()
        {
            YGPluginInfo info = new YGPluginInfo(2, 1, 2);
            Assert.Equal("PluginBase", info.CodeString5());
            Assert.Contains("L1 = GetID.InputOneID();", info.CodeString6());
            Assert.Contains("GetDian.AddTowInputDian(L1);", info.CodeString6());
            string body = info.CodeString8();
            // With (2,1,2) the part is read from input[0] and the two points from the last two
            // inputs.
            Assert.Contains("YGPart Z = new YGPart(GetID.GetInputID(input[0]));", body);
            Assert.Contains("Dian Dian1 = GetDian.GetInputDian(input[input.Count - 2]);", body);
            Assert.Contains("Dian Dian2 = GetDian.GetInputDian(input[input.Count - 1]);", body);
        }

        // Parts picked before the points: the part reads stop short of the points, the point reads start after the part.
        [Fact]
        public void PartsAndPointsEachReadTheirOwnInputs()
        {
            string manyParts = new YGPluginInfo(2, 2, 1).CodeString8();
            // With (2,2,1) the part read is guarded by input.Count - 1, which keeps the last input
            // for the single point.
            Assert.Contains("if (input.Count - 1 > 0)" + System.Environment.NewLine + "                Z = new YGPart(GetID.GetInputID(input[0]));", manyParts);
            Assert.DoesNotContain("if (input.Count > ", manyParts);
            // With (2,1,5) the point reads loop from index 1, just after the one part at input[0].
            Assert.Contains("for (int i = 1; i < input.Count; i++)", new YGPluginInfo(2, 1, 5).CodeString8());
        }

        [Theory]
        [InlineData(0, 0)]
        [InlineData(0, 1)]
        [InlineData(0, 3)]
        [InlineData(1, 0)]
        public void ConnectionBodyUsesOnlyPartsItDeclares(int type, int secondaries)
        {
            string body = new YGPluginInfo(type, 0, secondaries).CodeString8();
            // Every Z or Cn that the body reads JMXC from must also be declared as "YGPart <name>
            // =" in that body.
            foreach (Match use in Regex.Matches(body, @"(C\d|Z)\.JMXC"))
                Assert.Contains("YGPart " + use.Groups[1].Value + " =", body);
        }

        [Fact]
        public void FieldsAreStoredLoadedAndPresetByTheSameNames()
        {
            YGFieldItem plate = new YGFieldItem(4, "Plate", "12|P|1|A|1|Q345B|PL", "plate");
            string stored = plate.CodeString1(), loaded = plate.CodeString3();
            foreach (Match read in Regex.Matches(loaded, @"_data\.(\w+);"))
                Assert.Contains("public ", stored.Substring(0, stored.IndexOf(" " + read.Groups[1].Value + ";") + 1));
            Assert.Contains("Plate.材质 = \"Q345B\";", loaded);
            Assert.Contains("if(IsDefaultValue(Plate.T))", loaded);
            // For this field item, CodeString3 returns null and produces no load code.
            Assert.Null(new YGFieldItem(0, "M", "CB_Stiffener_ShuXing", "").CodeString3());
        }
    }
}
