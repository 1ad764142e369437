namespace ScanHelper
{
    /// <summary>
    /// OR gate (或): inputs Left_Or1 and Left_Or2 are connectors 0 and 1, the output
    /// Right_Or is the last one.
    /// </summary>
    class LOrShape : TwoInputShape
    {
        public LOrShape() : base("Or")
        {
        }
    }
}
