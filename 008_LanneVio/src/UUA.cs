/*
 * Holds one public static string, starting empty, that any code can read or overwrite.
 */
namespace LanneVio
{
	public static class UUA
	{
        public static string ZH10CC = "";
    }
}
