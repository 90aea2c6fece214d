using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using AcknexWrapper;

namespace AcknexExample
{
    /// <summary>
    /// Opens the engine, creates an entity whose action waits frames and seconds, queues a
    /// function from another thread, lets the scheduler run and closes the engine.
    /// </summary>
    class Program
    {
        static Stopwatch clock = Stopwatch.StartNew();

        static void Main()
        {
            EngFun.engine_open("");
            Scheduler.StartScheduler(MainTask);
            Print("engine closed");
        }

        static void Print(string text)
        {
            Console.WriteLine("{0,5:0.00}s  {1}", clock.Elapsed.TotalSeconds, text);
        }

        static IEnumerable MainTask()
        {
            ENTITY ent = EngFun.ent_create("cube.mdl", new Vector(10, 20, 30), Spin);
            Print("created " + ent.type + " at " + ent.x + ", " + ent.y + ", " + ent.z);
            new Thread(() => Scheduler.AddEventVoidThreadSafe(FromThread)).Start();
            yield return -1.5f;
            Print("closing the engine");
            EngFun.engine_close();
        }

        // The entity's action: its first step runs inside ent_create.
        static IEnumerable Spin(IntPtr me)
        {
            Print("action started");
            yield return 3;
            Print("action: 3 frames later");
            yield return -0.5f;
            Print("action: half a second later (time_step " + EngVar.time_step + " ticks)");
        }

        static IEnumerable FromThread()
        {
            Print("function queued from another thread runs on the frame loop");
            yield return 1;
            Print("... and again after yielding 1");
        }
    }
}
