/*
 * Checks that each of the five callbacks called on an AxMercuryFPrtXEventMulticaster built around
 * a control raises that control's matching event once, in call order, with the control itself as
 * sender.
 */
using System;
using System.Collections.Generic;
using AxMercFPrtX;
using Xunit;

namespace TaldeRel.Tests
{
    public class AxMercuryFPrtXTests
    {
        [Fact]
        public void EachDriverCallbackRaisesItsEventWithTheControlAsSender()
        {
            var control = new AxMercuryFPrtX();
            var multicaster = new AxMercuryFPrtXEventMulticaster(control);
            var raised = new List<string>();
            // Builds a handler that fails the test if the sender is not the very same control
            // instance, then logs the event's name.
            EventHandler record(string name) => (sender, e) =>
            {
                Assert.Same(control, sender);
                raised.Add(name);
            };
            control.OnNoResponse += record("NoResponse");
            control.OnStatusUpdate += record("StatusUpdate");
            control.OnConnStateUpdate += record("ConnStateUpdate");
            control.OnPrinterError += record("PrinterError");
            control.OnDisplayError += record("DisplayError");

            multicaster.OnNoResponse();
            multicaster.OnStatusUpdate();
            multicaster.OnConnStateUpdate();
            multicaster.OnPrinterError();
            multicaster.OnDisplayError();

            // Compares the exact sequence, so a missing, duplicated, extra or swapped event fails
            // the test.
            Assert.Equal(new[] { "NoResponse", "StatusUpdate", "ConnStateUpdate", "PrinterError", "DisplayError" }, raised);
        }
    }
}
