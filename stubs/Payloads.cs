// A plain stand-in for the signature pad and its native COM component: the objects that the pad
// hands to event sinks, each holding what its creator gives.
namespace StandIn
{
    using System;
    using wgssSTU;

    /// <summary>
    /// Pen data in every form the events carry: plain, time-counted, and time-counted encrypted.
    /// </summary>
    public sealed class PenData : IPenDataTimeCountSequenceEncrypted
    {
        public bool rdy { get; set; }
        public byte sw { get; set; }
        public ushort pressure { get; set; }
        public ushort x { get; set; }
        public ushort y { get; set; }
        public ushort timeCount { get; set; }
        public ushort sequence { get; set; }
        public uint sessionId { get; set; }
    }

    public sealed class Report : IReport
    {
        public Array data { get; set; }
    }

    public sealed class Decrypt : IDecrypt
    {
        public Array data { get; set; }
    }
}
