/*
 * Holds one process-wide static flag, bTouch, which starts out true.
 */
namespace SolvoRix
{
    public class MyGlobal
    {
        public MyGlobal()
        {
        }
        public static bool bTouch = true;
    }
}
