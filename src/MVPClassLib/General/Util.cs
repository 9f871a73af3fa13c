namespace MVPClassLib.General
{
    public static class Util
    {
        // 0 when the text is not a whole number
        public static int String2Int(string Value)
        {
            int Result;
            int.TryParse(Value, out Result);
            return Result;
        }
    }
}
