namespace Teigha.Runtime
{
    public sealed partial class DynamicLinker
    {
        private int m_eventCount;

        /// <summary>
        /// Counts a module event handler; the native linker reactor is attached while any is counted.
        /// </summary>
        private unsafe void addEvent(int eventKind)
        {
            if (m_eventCount++ == 0)
                TD_Db.odrxDynamicLinker_addReactor(GetImpObj(), this);
        }

        private unsafe void removeEvent(int eventKind)
        {
            if (--m_eventCount == 0)
                TD_Db.odrxDynamicLinker_removeReactor(GetImpObj(), this);
        }
    }
}
