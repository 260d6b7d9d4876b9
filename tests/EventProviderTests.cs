/*
 * Checks that the event provider named by a COM _Event interface relays calls made on its source
 * interface to managed handlers. Provider reads the interface's ComEventInterfaceAttribute and
 * builds that provider around a Pad. Each test adds handlers through the provider, gives Pad.Fire
 * a call to make on the source interface, and then inspects what the handlers saw. Later tests
 * cover removed, duplicated and mismatched handlers, disposing each provider, and building a
 * provider for a plain object.
 */
namespace wgssSTU.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using StandIn;
    using Xunit;

    public class EventProviderTests
    {
        /// <summary>
        /// The runtime's one step: the provider that the _Event interface's attribute names,
        /// created for the object whose events are wanted.
        /// </summary>
        private static TEvents Provider<TEvents>(object objectWithEvents)
        {
            // The next line needs TEvents to carry this attribute, since attribute would otherwise
            // be null.
            ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
            // Activator.CreateInstance passes objectWithEvents to the provider's constructor, and
            // any exception that constructor throws arrives wrapped in TargetInvocationException,
            // which the last test relies on.
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, objectWithEvents);
        }

        [Fact]
        public void TabletEventsHandOnPenDataAndUnhandledReportBytes()
        {
            Pad pad = new Pad();
            ITabletEvents_Event tablet = Provider<ITabletEvents_Event>(pad);
            IPenData received = null;
            Array reportData = null;
            tablet.onPenData += penData => received = penData;
            // The unhandled-report delegate takes its Array by ref, so the lambda must spell out
            // the ref parameter to match it.
            tablet.onUnhandledReportData += (ref Array data) => reportData = data;

            pad.Fire<ITabletEvents>(sink => sink.onPenData(new PenData { x = 10, y = 20, pressure = 500 }));
            pad.Fire<ITabletEvents>(sink => sink.onUnhandledReportData(new byte[] { 1, 2, 3 }));

            // Comparing tuples checks all three fields in one assertion; if the handler never ran,
            // received is still null and this line throws.
            Assert.Equal((10, 20, 500), (received.x, received.y, received.pressure));
            Assert.Equal(new byte[] { 1, 2, 3 }, reportData);
        }

        [Fact]
        public void TabletEvents2HandOnTimeCountAndSequence()
        {
            Pad pad = new Pad();
            ITabletEvents2_Event tablet = Provider<ITabletEvents2_Event>(pad);
            IPenDataTimeCountSequence received = null;
            tablet.onPenDataTimeCountSequence += penData => received = penData;

            // The PenData object sets both the time count and the sequence, so the assertion can
            // show that each value reaches the handler.
            pad.Fire<ITabletEvents2>(sink => sink.onPenDataTimeCountSequence(new PenData { timeCount = 7, sequence = 3 }));

            Assert.Equal((7, 3), (received.timeCount, received.sequence));
        }

        [Fact]
        public void InterfaceEventsLetTheHandlerReadTheReport()
        {
            Pad pad = new Pad();
            IInterfaceEvents_Event intf = Provider<IInterfaceEvents_Event>(pad);
            Array bytes = null;
            // The handler reads report.data during the call, so the assertion sees the bytes the
            // report carried when it was fired.
            intf.onReport += report => bytes = report.data;

            pad.Fire<IInterfaceEvents>(sink => sink.onReport(new Report { data = new byte[] { 0xA1, 0x02 } }));

            Assert.Equal(new byte[] { 0xA1, 0x02 }, bytes);
        }

        [Fact]
        public void ReportHandlerEventsLetTheDecryptHandlerSetNewBytes()
        {
            Pad pad = new Pad();
            IReportHandlerEvents_Event handler = Provider<IReportHandlerEvents_Event>(pad);
            Decrypt decrypt = new Decrypt { data = new byte[] { 0xFF, 0xEE } };
            // The handler does not return anything; it replaces data on the Decrypt object it
            // receives.
            handler.onDecrypt += d => d.data = new byte[] { 1, 2 };

            pad.Fire<IReportHandlerEvents>(sink => sink.onDecrypt(decrypt));

            // This passes only if the handler gets the same Decrypt instance that was fired, so
            // its replacement bytes show up on decrypt here.
            Assert.Equal(new byte[] { 1, 2 }, decrypt.data);
        }

        [Fact]
        public void ReportHandlerEvents2HandOnTheSessionId()
        {
            Pad pad = new Pad();
            IReportHandlerEvents2_Event handler = Provider<IReportHandlerEvents2_Event>(pad);
            uint sessionId = 0;
            handler.onPenDataTimeCountSequenceEncrypted += penData => sessionId = penData.sessionId;

            pad.Fire<IReportHandlerEvents2>(sink => sink.onPenDataTimeCountSequenceEncrypted(new PenData { sessionId = 0xC0FFEE }));

            // The u suffix makes the expected value a uint, which matches the type of sessionId.
            Assert.Equal(0xC0FFEEu, sessionId);
        }

        /// <summary>
        /// Adds two handlers of one event, removes the second, fires the event, and returns which
        /// handlers were called.
        /// </summary>
        private static List<string> RemoveSecondOfTwo<TEvents, THandler, TSource>(
            Func<Action, THandler> handler, Action<TEvents, THandler> add, Action<TEvents, THandler> remove, Action<TSource> fire)
        {
            Pad pad = new Pad();
            TEvents events = Provider<TEvents>(pad);
            List<string> calls = new List<string>();
            // handler wraps a plain Action in the event's own delegate type, and each call builds
            // a new delegate, so first and second are distinct instances.
            THandler first = handler(() => calls.Add("first"));
            THandler second = handler(() => calls.Add("second"));
            add(events, first);
            add(events, second);
            // Removal matches the delegate instance that was added, so with second removed the
            // fired event should record only "first".
            remove(events, second);
            pad.Fire(fire);
            return calls;
        }

        [Fact]
        public void RemovingOneOfTwoHandlersStopsOnlyThatOneOnEveryProvider()
        {
            string[] onlyFirst = { "first" };
            // Each row supplies a delegate factory, an add, a remove and a source call for one
            // provider, so every provider gets the same add-two-remove-one check.
            Assert.Equal(onlyFirst, RemoveSecondOfTwo<ITabletEvents_Event, ITabletEvents_onPenDataEventHandler, ITabletEvents>(
                call => penData => call(), (e, h) => e.onPenData += h, (e, h) => e.onPenData -= h, sink => sink.onPenData(new PenData())));
            Assert.Equal(onlyFirst, RemoveSecondOfTwo<ITabletEvents2_Event, ITabletEvents2_onPenDataEventHandler, ITabletEvents2>(
                call => penData => call(), (e, h) => e.onPenData += h, (e, h) => e.onPenData -= h, sink => sink.onPenData(new PenData())));
            Assert.Equal(onlyFirst, RemoveSecondOfTwo<IInterfaceEvents_Event, IInterfaceEvents_onReportEventHandler, IInterfaceEvents>(
                call => report => call(), (e, h) => e.onReport += h, (e, h) => e.onReport -= h, sink => sink.onReport(new Report())));
            Assert.Equal(onlyFirst, RemoveSecondOfTwo<IReportHandlerEvents_Event, IReportHandlerEvents_onDecryptEventHandler, IReportHandlerEvents>(
                call => decrypt => call(), (e, h) => e.onDecrypt += h, (e, h) => e.onDecrypt -= h, sink => sink.onDecrypt(new Decrypt())));
            Assert.Equal(onlyFirst, RemoveSecondOfTwo<IReportHandlerEvents2_Event, IReportHandlerEvents2_onPenDataEventHandler, IReportHandlerEvents2>(
                call => penData => call(), (e, h) => e.onPenData += h, (e, h) => e.onPenData -= h, sink => sink.onPenData(new PenData())));
        }

        [Fact]
        public void AHandlerOfAnotherEventIsNotCalled()
        {
            Pad pad = new Pad();
            ITabletEvents2_Event tablet = Provider<ITabletEvents2_Event>(pad);
            List<string> calls = new List<string>();
            tablet.onPenData += penData => calls.Add("onPenData");
            tablet.onPenDataOption += penDataOption => calls.Add("onPenDataOption");

            // Only onPenData is fired, so the onPenDataOption handler on the same provider must
            // not run.
            pad.Fire<ITabletEvents2>(sink => sink.onPenData(new PenData()));

            Assert.Equal(new[] { "onPenData" }, calls);
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwicePerEvent()
        {
            Pad pad = new Pad();
            IReportHandlerEvents_Event handler = Provider<IReportHandlerEvents_Event>(pad);
            int calls = 0;
            IReportHandlerEvents_onPenDataEventHandler count = penData => calls++;
            handler.onPenData += count;
            // Adding the same delegate twice keeps two entries, so one fired event raises calls
            // from 0 to 2.
            handler.onPenData += count;

            pad.Fire<IReportHandlerEvents>(sink => sink.onPenData(new PenData()));

            Assert.Equal(2, calls);
        }

        [Fact]
        public void RemovingFromAProviderThatNeverHadAHandlerDoesNothing()
        {
            ITabletEvents_Event tablet = Provider<ITabletEvents_Event>(new Pad());

            // Record.Exception returns null when the lambda completes, so this shows that removing
            // a handler that was never added does not throw.
            Exception thrown = Record.Exception(() => tablet.onPenData -= penData => { });

            Assert.Null(thrown);
        }

        [Fact]
        public void DisposingEveryProviderRunsFinalizeWithoutThrowing()
        {
            object[] providers =
            {
                Provider<ITabletEvents_Event>(new Pad()), Provider<ITabletEvents2_Event>(new Pad()), Provider<IInterfaceEvents_Event>(new Pad()),
                Provider<IReportHandlerEvents_Event>(new Pad()), Provider<IReportHandlerEvents2_Event>(new Pad()),
            };

            foreach (object provider in providers)
            {
                // The cast is inside the recorded lambda, so a provider that did not implement
                // IDisposable would show up as a recorded InvalidCastException and fail the
                // assertion.
                Assert.Null(Record.Exception(() => ((IDisposable)provider).Dispose()));
            }
        }

        [Fact]
        public void AProviderForAnObjectThatIsNoConnectionPointContainerThrowsInvalidCast()
        {
            // The test expects the provider's constructor to reject a plain object with
            // InvalidCastException, which Activator.CreateInstance wraps.
            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => Provider<ITabletEvents2_Event>(new object()));

            Assert.IsType<InvalidCastException>(thrown.InnerException);
        }
    }
}
