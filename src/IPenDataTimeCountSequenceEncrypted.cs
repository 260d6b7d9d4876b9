/*
 * Declares the payload type of the encrypted time-counted pen event as a dual COM interface whose
 * getters the runtime supplies. Each inherited member is redeclared with new because a ComImport
 * interface's own declaration fixes its slot layout. The five pen properties keep DispIds 3329 to
 * 3333 here, so they line up with the base chain. StandIn's PenData implements this interface, so
 * one object can serve as every pen-data payload.
 */
namespace wgssSTU
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Time-counted pen data from an encrypted session. The members of IPenDataTimeCountSequence
    /// are repeated first, in base order, then sessionId follows. The IID is this library's own,
    /// not the native component's.
    /// </summary>
    [ComImport()]
    [Guid("FB6D108B-E0C3-4EB9-A913-FEC0F511A0C8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IPenDataTimeCountSequenceEncrypted : IPenDataTimeCountSequence {
        /// <summary>
        /// Same DispId as in the base interfaces, so a late-bound call by that DispId reaches rdy
        /// whichever of these interfaces the caller holds.
        /// </summary>
        [DispId(3329)]
        new bool rdy {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3329)]
            get;
        }
        
        [DispId(3330)]
        new byte sw {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3330)]
            get;
        }
        
        [DispId(3331)]
        new ushort pressure {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3331)]
            get;
        }
        
        [DispId(3332)]
        new ushort x {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3332)]
            get;
        }
        
        [DispId(3333)]
        new ushort y {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3333)]
            get;
        }
        
        /// <summary>
        /// timeCount and sequence carry no DispId attribute, unlike the five pen properties, so
        /// only their place after y in this order matches them to the base interface.
        /// </summary>
        new ushort timeCount {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        new ushort sequence {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// sessionId is the only member new at this level, and it comes after every redeclared base
        /// member.
        /// </summary>
        uint sessionId {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
