/*
 * Carries the outcome of one completion request: candidate items, a suggested item, the already
 * typed trigger word and its length, and an optional overload provider.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using System.Collections.Generic;

namespace Z.CodeEditor.CodeCompletion
{
    public class CodeCompletionResult
    {
        public List<ICompletionData> CompletionData = new List<ICompletionData>();
        public ICompletionData SuggestedCompletionDataItem;
        public int TriggerWordLength;
        public string TriggerWord;
        public IOverloadProvider OverloadProvider;

    }
}
