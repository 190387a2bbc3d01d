/*
 * Tests for how the ActiveX wrapper forwards calls and events: a control never placed on a shown
 * form throws for methods and property reads, and events raised by the component reach the
 * wrapper's handlers with the wrapper as sender. The assembly attribute makes xUnit run every test
 * in this assembly one at a time.
 */
extern alias ax;
using System.Collections.Generic;
using ax::AxSPELLCHECKERLib;
using Xunit;
using InvalidActiveXStateException = ax::System.Windows.Forms.AxHost.InvalidActiveXStateException;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxSpellChecker.Tests {
    public class HostingTests {
        [Fact]
        public void CallBeforeTheHandleExistsThrowsNamingTheMember() {
            // This control is never added to a form or shown, so it has no handle yet.
            using (var control = new ax::AxSPELLCHECKERLib.AxSpellChecker()) {
                var error = Assert.Throws<InvalidActiveXStateException>(() => control.AddToIgnoreAll("teh"));
                Assert.Contains("AddToIgnoreAll", error.Message);
                // Reading a property fails the same way as calling a method, and the exception
                // message names the member.
                error = Assert.Throws<InvalidActiveXStateException>(() => control.Zoom);
                Assert.Contains("Zoom", error.Message);
            }
        }

        [Fact]
        public void CallsReachTheComponentAndEventsReachHandlersWithTheControlAsSender() {
            using (var h = new Harness()) {
                var senders = new List<object>();
                var ignored = new List<bool>();
                var changed = new List<bool>();
                h.Control.WordAddedToIgnore += (sender, e) => { senders.Add(sender); ignored.Add(e.alreadyExists); };
                h.Control.WordAddedToChangeAll += (sender, e) => { senders.Add(sender); changed.Add(e.alreadyExists); };
                h.Control.IgnoreAllCleared += (sender, e) => senders.Add(sender);
                h.Control.ChangeAllCleared += (sender, e) => senders.Add(sender);

                h.Control.AddToIgnoreAll("teh");
                h.Control.AddToIgnoreAll("teh");
                // A second AddToChangeAll for the same word replaces the earlier replacement and
                // reports alreadyExists true, just as the repeated AddToIgnoreAll does.
                h.Control.AddToChangeAll("recieve", "receive");
                Assert.Equal("receive", h.Control.GetReplacement("recieve"));
                h.Control.AddToChangeAll("recieve", "receives");
                Assert.Equal("receives", h.Control.GetReplacement("recieve"));
                h.Control.ClearIgnoreAll();
                h.Control.ClearChangeAll();

                Assert.Equal(new[] { false, true }, ignored);
                Assert.Equal(new[] { false, true }, changed);
                // Clearing the change-all list removes its entries, so GetReplacement returns an
                // empty string.
                Assert.Equal("", h.Control.GetReplacement("recieve"));
                // Six events: two additions to each list and one clear of each, all with the
                // wrapper itself as sender.
                Assert.Equal(6, senders.Count);
                Assert.All(senders, sender => Assert.Same(h.Control, sender));
            }
        }

        [Fact]
        public void NoEventArrivesAfterDispose() {
            var h = new Harness();
            int events = 0;
            h.Control.WordAddedToIgnore += (sender, e) => events++;
            // The call after Dispose must not throw, or the test fails, and it must raise no
            // WordAddedToIgnore.
            h.Dispose();
            h.Control.AddToIgnoreAll("teh");
            Assert.Equal(0, events);
        }
    }
}
