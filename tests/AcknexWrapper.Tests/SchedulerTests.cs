/*
 * Checks how the scheduler reads what a task yields. A positive number waits that many frames, and
 * a negative float waits that many seconds. A PROC_MODE value moves the task to another tier. The
 * thread-safe queue also works when called from a task that was itself queued that way.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using AcknexWrapper;
using Xunit;

namespace AcknexWrapper.Tests
{
    [Collection("Engine")]
    public class SchedulerTests
    {
        [Fact]
        public void PositiveYieldCountsFramesNegativeCountsSeconds()
        {
            int frames = 0, frameWait = 0;
            double secondWait = 0;
            IEnumerable Counter()
            {
                // Counter yields 0 on every step and never ends, so frames counts the frames until
                // the session closes.
                while (true)
                {
                    frames++;
                    yield return 0;
                }
            }
            IEnumerable Main()
            {
                Scheduler.AddEventVoid(Counter);
                // The first one-frame wait lets Counter take its first step before start is read.
                // The test then expects exactly 3 more steps across the three-frame wait.
                yield return 1;
                int start = frames;
                yield return 3;
                frameWait = frames - start;
                Stopwatch clock = Stopwatch.StartNew();
                // A negative value waits in seconds: -0.5 is half a second. The accepted range of
                // 0.45 to 5 seconds leaves room for timer coarseness and a slow machine.
                yield return -0.5f;
                secondWait = clock.Elapsed.TotalSeconds;
                EngFun.engine_close();
            }
            EngineTests.RunSession(Main);
            Assert.Equal(3, frameWait);
            Assert.InRange(secondWait, 0.45, 5);
        }

        [Fact]
        public void ProcModeMovesATaskToAnotherTier()
        {
            List<string> log = new List<string>();
            IEnumerable Mover()
            {
                // Mover's first step only changes its tier, so in the first frame only Plain logs.
                // From the next frame on, Mover steps before Plain, which gives "plain", "moved",
                // "plain".
                yield return Scheduler.PROC_MODE.PROC_EARLIEST;
                while (true)
                {
                    log.Add("moved");
                    yield return 1;
                }
            }
            IEnumerable Plain()
            {
                while (true)
                {
                    log.Add("plain");
                    yield return 1;
                }
            }
            IEnumerable Main()
            {
                // Started in this order, both in the normal tier, Plain would step first.
                Scheduler.AddEventVoid(Mover);
                Scheduler.AddEventVoid(Plain);
                yield return 3;
                EngFun.engine_close();
            }
            EngineTests.RunSession(Main);
            // Only the first three entries are checked, because both tasks loop and keep logging
            // until the session closes.
            Assert.Equal(new[] { "plain", "moved", "plain" }, log.GetRange(0, 3));
        }

        [Fact]
        public void FunctionQueuedThreadSafeQueuesAnotherFromItsFirstStep()
        {
            List<string> log = new List<string>();
            IEnumerable Second()
            {
                log.Add("second");
                yield break;
            }
            IEnumerable First()
            {
                log.Add("first");
                // Second is queued from inside First's only step. The expected log shows it still
                // runs within main's three frames.
                Scheduler.AddEventVoidThreadSafe(Second);
                yield break;
            }
            IEnumerable Main()
            {
                Scheduler.AddEventVoidThreadSafe(First);
                yield return 3;
                EngFun.engine_close();
            }
            EngineTests.RunSession(Main);
            Assert.Equal(new[] { "first", "second" }, log);
        }
    }
}
