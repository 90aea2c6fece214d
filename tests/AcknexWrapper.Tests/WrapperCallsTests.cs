/*
 * Checks values crossing the wrapper in both directions. A Vector changed after a first conversion
 * reaches native memory with its new values. A path node that is set can be read back through ref
 * arguments. A task that yields a string ends the session with an exception.
 */
using System;
using System.Collections;
using AcknexWrapper;
using Xunit;

namespace AcknexWrapper.Tests
{
    [Collection("Engine")]
    public class WrapperCallsTests
    {
        [Fact]
        public void VectorChangedBetweenTwoCallsReachesTheEngineWithItsNewValues()
        {
            Vector pos = new Vector(1.5f, -2, 300);
            IntPtr first = (IntPtr)pos;
            pos.x = 9;
            pos.y = 4;
            Vector second = (Vector)(IntPtr)pos;
            // The second conversion reuses the first address but carries x = 9 and y = 4. So each
            // conversion refreshes the native copy instead of keeping the old values.
            Assert.Equal(first, (IntPtr)pos);
            Assert.Equal(new[] { 9, 4, 300 }, new[] { second.x.IntValue, second.y.IntValue, second.z.IntValue });
        }

        [Fact]
        public void PathNodeSetIsReadBack()
        {
            Vector pos = new Vector(0, 0, 0);
            Var[] skills = new Var[6];
            Var result = null;
            IEnumerable Main()
            {
                ENTITY path = EngFun.ent_create(null, new Vector(0, 0, 0), null);
                EngFun.path_setnode(path, 2, new Vector(10, 20, 30), new Var[] { 1, 2, 3, 4, 5, 6 });
                // pos and skills are filled through ref, and the node number, 2, comes back as the
                // result.
                result = EngFun.path_getnode(path, 2, ref pos, ref skills);
                EngFun.engine_close();
                yield break;
            }
            EngineTests.RunSession(Main);
            Assert.Equal(2, result.IntValue);
            Assert.Equal(new[] { 10, 20, 30 }, new[] { pos.x.IntValue, pos.y.IntValue, pos.z.IntValue });
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Array.ConvertAll(skills, s => s.IntValue));
        }

        [Fact]
        public void TaskYieldingAStringThrows()
        {
            IEnumerable Main()
            {
                yield return "one frame";
                EngFun.engine_close();
            }
            // The message is compared word for word.
            Exception e = Assert.Throws<Exception>(() => EngineTests.RunSession(Main));
            Assert.Equal("The yield return value has to be of type Var, int, float or PROC_MODE", e.Message);
            // the exception left the session open: close it as the frame loop would
            EngFun.engine_close();
            // The scheduler is run once more with no main task after the close, and the test
            // expects this call to return.
            Scheduler.StartScheduler(null);
        }
    }
}
