namespace ScanHelper.Protocols
{
    /// <summary>
    /// Each value is a single bit, so several events can be OR-ed into one mask and tested with a
    /// bitwise AND. The uint base keeps the full mask unsigned.
    /// </summary>
    enum ComEventNum : uint
    {
        EV_RXCHAR = 0x1,
        EV_RXFLAG = 0x2,
        EV_TXEMPTY = 0x4,
        EV_CTS = 0x8,
        EV_DSR = 0x10,
        EV_RLSD = 0x20,
        EV_BREAK = 0x40,
        EV_ERR = 0x80,
        EV_RING = 0x100,
        EV_PERR = 0x200,
        EV_RX80FULL = 0x400,
        EV_EVENT1 = 0x800,
        EV_EVENT2 = 0x1000
    };
    /// <summary>
    /// Values run 0 to 4 with no gaps, so a stored number outside that range matches no named mode.
    /// </summary>
    enum ParityTypes : short
    {
        /// <summary>
        /// No parity bit is sent.
        /// </summary>
        None = 0,
        /// <summary>
        /// The number of set bits in a byte + the parity bit is always odd.
        /// </summary>
        Odd = 1,
        /// <summary>
        /// The number of set bits in a byte + the parity bit is always even.
        /// </summary>
        Even = 2,
        /// <summary>
        /// The parity bit is always set to 1.
        /// </summary>
        Mark = 3,
        /// <summary>
        /// The parity bit is always set to 0.
        /// </summary>
        Space = 4
    };

    /// <summary>
    /// Represents the number of stop bits to use.
    /// </summary>
    enum StopBitsTypes : short
    {
        /// <summary>
        /// One stop bit is used.
        /// </summary>
        One = 1,
        /// <summary>
        /// Two stop bits are used.
        /// </summary>
        Two = 2,
        /// <summary>
        /// One and one-half stop bits are used.
        /// </summary>
        OneDotFive = 3
    };
    /// <summary>
    /// None is 0, so a default-initialised setting means no flow control.
    /// </summary>
    enum FlowControlTypes : short
    {
        None = 0,
        XonXoff = 1,
        Hardware = 2
    }
}
