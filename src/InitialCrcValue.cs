/*
 * Names three 16-bit starting values, one of them all zeros.
 */
namespace ScanHelper
{
  public enum InitialCrcValue
  {
      Zeros = 0x0000,
      NonZero1 = 0xffff,
      NonZero2 = 0x1D0F,
  }
}
