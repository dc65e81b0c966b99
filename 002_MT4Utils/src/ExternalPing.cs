/*
 * Execute takes no input and always returns the constant 1, doing nothing else.
 */
namespace MT4.Utils
{
    public class ExternalPing
    {
        public int Execute()
        {
            return 1;
        }
    }
}
