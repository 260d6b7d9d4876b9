/*
 * Error codes as numbers: general codes run from 0 to 3, and the graphics codes start at 16 with
 * no member for 19 or 20.
 */
namespace wgssSTU
{
    using System.Runtime.CompilerServices;
    
    
    public enum ErrorCode
    {
        ErrorCode_None = 0,
        
        ErrorCode_WrongReportId = 1,
        
        ErrorCode_WrongState = 2,
        
        ErrorCode_CRC = 3,
        
        ErrorCode_GraphicsWrongEncodingType = 16,
        
        ErrorCode_GraphicsImageTooLong = 17,
        
        ErrorCode_GraphicsZlibError = 18,
        
        ErrorCode_GraphicsWrongParameters = 21,
    }
}
