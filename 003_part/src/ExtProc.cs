/// <summary>
/// Provides one static helper that returns the sum of two integers.
/// </summary>
public class ExtProc
{
    /// <summary>
    /// For example, Szumma(2, 3) returns 5.
    /// </summary>
    public static int Szumma(int a, int b)
    {
        return a + b;
    }
}
