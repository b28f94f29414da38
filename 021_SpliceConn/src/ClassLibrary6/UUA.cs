/*
 * Exposes one static string that any code can read or set.
 */
namespace ClassLibrary6
{
    public class UUA
    {
        public UUA()
        { }
        public static string ZH10CC;
    }
}
