/*
 * Tests the engine wrapper's sessions. Each session test opens the engine, hands an iterator to
 * the scheduler as its main task, and checks the order of steps in a shared log once the scheduler
 * returns. The last two tests call a wrapper function outside any session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using AcknexWrapper;
using Xunit;

namespace AcknexWrapper.Tests
{
    /// <summary>
    /// Scheduler and EngVar are static, so every test that runs the engine is in this collection,
    /// whose tests do not run in parallel. Each session ends with EngFun.engine_close() from a task.
    /// </summary>
    [Collection("Engine")]
    public class EngineTests
    {
        /// <summary>
        /// The engine is opened with an empty argument string before the scheduler starts. Each
        /// test expects StartScheduler to return only after one of its tasks has called
        /// engine_close, so the log is complete when it is checked.
        /// </summary>
        internal static void RunSession(EventVoid main)
        {
            EngFun.engine_open("");
            Scheduler.StartScheduler(main);
        }

        [Fact]
        public void SessionStepsTasksUntilTheEngineIsClosed()
        {
            List<string> log = new List<string>();
            IEnumerable Queued()
            {
                log.Add("queued");
                yield break;
            }
            IEnumerable Main()
            {
                log.Add("main");
                // The other thread queues Queued and is joined before main yields, so Queued is
                // already waiting when main gives up its turn. The expected log puts "queued"
                // inside main's three-frame wait, before "closing".
                Thread thread = new Thread(() => Scheduler.AddEventVoidThreadSafe(Queued));
                thread.Start();
                thread.Join();
                yield return 3;
                log.Add("closing");
                EngFun.engine_close();
            }
            RunSession(Main);
            Assert.Equal(new[] { "main", "queued", "closing" }, log);
        }

        [Fact]
        public void EntityLivesInEngineMemoryAndItsActionRuns()
        {
            List<string> log = new List<string>();
            IEnumerable Action(IntPtr me)
            {
                log.Add("action");
                yield return 1;
                log.Add("action again");
            }
            IEnumerable Main()
            {
                // The expected log has "action" before this line, so the action's first step runs
                // inside ent_create. Its second step, "action again", runs while main waits. A new
                // entity's skill1 reads 0.
                ENTITY ent = EngFun.ent_create("cube.mdl", new Vector(1, 2, 3), Action);
                log.Add(ent.type + " " + ent.x + " " + ent.y + " " + ent.z + " " + ent.skill1);
                yield return 2;
                EngFun.engine_close();
            }
            RunSession(Main);
            Assert.Equal(new[] { "action", "cube.mdl 1 2 3 0", "action again" }, log);
        }

        [Fact]
        public void WrapperCopiesTheNativeResultBack()
        {
            // No session is opened here. Reading 5 from target.y shows that vec_set's result is
            // written into the Vector object passed in.
            Vector target = new Vector(0, 0, 0);
            EngFun.vec_set(target, new Vector(4, 5, 6));
            Assert.Equal(5, target.y.IntValue);
        }

        [Fact]
        public void NullArgumentThrowsBeforeTheNativeCall()
        {
            // The stand-in does not export vec_add: reaching the native call would throw
            // EntryPointNotFoundException instead.
            Assert.Throws<ArgumentNullException>(() => EngFun.vec_add(null, new Vector(1, 2, 3)));
        }
    }
}
