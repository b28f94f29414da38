/*
 * Checks that prompt option objects keep the message text exactly as given and build their keyword
 * list from the separate keyword string.
 */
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
      // The message keeps its newline and bracket text unchanged; the keywords come from the
      // space-separated second argument.
      options.SetMessageAndKeywords("\nSpecify other corner point or [Rotation/Scale]: ", "Rotation Scale");
      Assert.Equal("\nSpecify other corner point or [Rotation/Scale]: ", options.Message);
      Assert.Equal(2, options.Keywords.Count);
      Assert.Equal("Rotation", options.Keywords[0].GlobalName);
      // Each keyword gets its text as both its global and its local name.
      Assert.Equal("Scale", options.Keywords[1].LocalName);
    }

    [Fact]
    public void OptionsBuiltWithAMessageAndKeywordsKeepThem()
    {
      PromptKeywordOptions keywords = new PromptKeywordOptions("\nChoose [Yes/No]: ", "Yes No");
      Assert.Equal("\nChoose [Yes/No]: ", keywords.Message);
      Assert.Equal(2, keywords.Keywords.Count);
      Assert.Equal("Specify angle", new PromptAngleOptions("Specify angle").Message);
      Assert.Equal("Enter name", new PromptStringOptions("Enter name").Message);
    }
  }
}
