/*
 * Flags for email protection state; Disabled is zero, and other values combine by bitwise OR.
 */
using System;


namespace DataModel.Controllers.EmailAV
{
    [Flags] 
    public enum State
    {
        Disabled = 0x00,
        OutlookEnabled = 0x01,
        OutlookExpressEnabled = 0x02,
        WindowsLiveMailEnabled = 0x03,
        TDIEnabled = 0x04,
        TDIDriverError = 0x08
    }
}
