/*
 * Checks the events the control raises while Form1 runs its menu jobs. Each test starts the form
 * through Ui and attaches handlers that copy event arguments into lists or a counter. It then
 * drives menu clicks or a right-click and compares what was recorded. Three tests subscribe
 * through the wrapper that Ui.Control returns. The last builds the interop library's event
 * provider by reflection over the view, subscribes there, and checks that removing one handler
 * leaves the other attached.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace CsSampleAx.Tests
{
    /// <summary>
    /// The wrapper's events for other callers, and the interop library's event provider, raised
    /// by the control as Form1 works with it.
    /// </summary>
    public class EventsTests
    {
        [Fact]
        public void OpenAndCloseRaiseCurrentChangedAndWidgetRemoved()
        {
            using (Form1 form = Ui.Start())
            {
                List<int> current = new List<int>();
                List<int> removed = new List<int>();
                // Both handlers are attached before any document opens, so the very first open is
                // recorded as well.
                Ui.Control(form).currentChanged += (sender, e) => current.Add(e.p0);
                Ui.Control(form).widgetRemoved += (sender, e) => removed.Add(e.p_index);
                Ui.Click(form, "menuItemOpen", Ui.Copy("fields.pdf"));
                Ui.Click(form, "menuItemOpen", Ui.Copy("nofields.pdf"));
                Ui.Click(form, "menuItemClose");
                // Trace: opening fields.pdf makes document 0 current and opening nofields.pdf
                // makes the new document 1 current. Closing then removes index 1 and leaves
                // document 0 current again.
                Assert.Equal(new List<int> { 0, 1, 0 }, current);
                Assert.Equal(new List<int> { 1 }, removed);
            }
        }

        [Fact]
        public void ARightClickRaisesCustomContextMenuRequestedWithItsPoint()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Click(form, "menuItemOpen", Ui.Copy("fields.pdf"));
                List<sdvax32Lib.QPoint> points = new List<sdvax32Lib.QPoint>();
                Ui.Control(form).customContextMenuRequested += (sender, e) => points.Add(e.p_pos);
                // Field 0 sits three font lines down the view, so Ui.RightClick presses at x 5 and
                // y 3 * Font.Height + 1, the exact point the event must carry.
                Ui.RightClick(form, 0);
                Assert.Single(points);
                Assert.Equal(5, points[0].x);
                Assert.Equal(3 * Ui.View(form).Font.Height + 1, points[0].y);
            }
        }

        [Fact]
        public void ClosingTheWindowRaisesDestroyed()
        {
            // No using block here, because Exit closes the window itself; the counter shows the
            // destroyed event arrived exactly once.
            Form1 form = Ui.Start();
            int destroyed = 0;
            Ui.Control(form).destroyed_1 += (sender, e) => destroyed++;
            Ui.Click(form, "menuItemExit");
            Assert.Equal(1, destroyed);
        }

        [Fact]
        public void TheEventProviderStopsOnlyTheHandlerRemoved()
        {
            using (Form1 form = Ui.Start())
            {
                Type providerType = typeof(sdvax32Lib.ISignDocActiveXEvents_Event).Assembly.GetType("sdvax32Lib.ISignDocActiveXEvents_EventProvider");
                // The provider type is looked up by name and built through a constructor that may
                // be non-public, with the view passed as the event source.
                sdvax32Lib.ISignDocActiveXEvents_Event events = (sdvax32Lib.ISignDocActiveXEvents_Event)Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { Ui.View(form) }, null);
                List<int> first = new List<int>();
                List<int> second = new List<int>();
                // The handler is kept in a variable so that the very same delegate instance can be
                // removed further down.
                sdvax32Lib.ISignDocActiveXEvents_currentChangedEventHandler removed = index => first.Add(index);
                events.currentChanged += removed;
                events.currentChanged += index => second.Add(index);
                Ui.Click(form, "menuItemOpen", Ui.Copy("fields.pdf"));
                events.currentChanged -= removed;
                Ui.Click(form, "menuItemOpen", Ui.Copy("fields.pdf"));
                Assert.Equal(new List<int> { 0 }, first);
                // The second open adds document 1 while the first is still open, so only the
                // handler still attached records index 1.
                Assert.Equal(new List<int> { 0, 1 }, second);
            }
        }
    }
}
