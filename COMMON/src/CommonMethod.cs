/*
 * Holds one public static integer, autostep, shared process-wide and starting at zero.
 */
namespace COMMON
{
    public class CommonMethod
    {
        /// <summary>
        /// Any code can read or overwrite it; nothing here synchronizes access.
        /// </summary>
        public static int autostep = 0;
    }


}
