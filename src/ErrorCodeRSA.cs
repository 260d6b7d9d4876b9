/*
 * RSA error codes as consecutive numbers from 0 to 11, with 0 for no error; a raw value outside
 * that range has no named member but can still be cast to this enum.
 */
namespace wgssSTU
{
    using System.Runtime.CompilerServices;
    
    
    public enum ErrorCodeRSA
    {
        ErrorCodeRSA_None = 0,
        
        ErrorCodeRSA_BadParameter = 1,
        
        ErrorCodeRSA_ParameterTooLong = 2,
        
        ErrorCodeRSA_PublicKeyNotReady = 3,
        
        ErrorCodeRSA_PublicExponentNotReady = 4,
        
        ErrorCodeRSA_SpecifiedKeyInUse = 5,
        
        ErrorCodeRSA_SpecifiedKeyNotInUse = 6,
        
        ErrorCodeRSA_BadCommandCode = 7,
        
        ErrorCodeRSA_CommandPending = 8,
        
        ErrorCodeRSA_SpecifiedKeyExists = 9,
        
        ErrorCodeRSA_SpecifiedKeyNotExist = 10,
        
        ErrorCodeRSA_NotInitialized = 11,
    }
}
