// The code's hidden strings go through SERT. None is decoded here: SERT hands its text back
// unchanged, so each hidden string stays as it is stored.
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
