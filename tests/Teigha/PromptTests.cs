using Teigha.UserIO;
using Xunit;

namespace Teigha.Tests
{
  public class PromptTests
  {
    [Fact]
    public void MessageAndKeywordsGiveKeywordsFromBrackets()
    {
      PromptPointOptions options = new PromptPointOptions("x");
      options.SetMessageAndKeywords("\nSpecify other corner point or [Rotation/Scale]: ", "Rotation Scale");
      Assert.Equal("\nSpecify other corner point or [Rotation/Scale]: ", options.Message);
      Assert.Equal(2, options.Keywords.Count);
      Assert.Equal("Rotation", options.Keywords[0].GlobalName);
      Assert.Equal("Scale", options.Keywords[1].LocalName);
    }
  }
}
