/*
 * Clip values for alignment: horizontal ones take 0–2 and vertical ones 0, 16 or 32, so one of
 * each can be ORed together without clashing.
 */
namespace wgssSTU
{
    using System.Runtime.CompilerServices;
    
    
    public enum Clip
    {
        Clip_Left = 0,
        
        Clip_Center = 1,
        
        Clip_Right = 2,
        
        Clip_Top = 0,
        
        Clip_Middle = 16,
        
        Clip_Bottom = 32,
    }
}
