namespace ScanHelper
{
    /// <summary>
    /// AND gate (与): inputs Left_And1 and Left_And2 are connectors 0 and 1, the output
    /// Right_And is the last one.
    /// </summary>
    class LAndShape : TwoInputShape
    {
        public LAndShape() : base("And")
        {
        }
    }
}
