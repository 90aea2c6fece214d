/*
 * Runs iterator methods as coroutines spread over engine frames, in five tiers that are stepped in
 * a fixed order. Native callbacks, the main method and added methods each run their first step at
 * once. ObjectToFloat then turns the yielded value into a wait and puts the coroutine into a
 * pending add list. Every frame, StartScheduler's loop steps each tier, merges the pending
 * additions, starts methods queued from other threads, applies pending deletions and sweeps the
 * callback reference lists. A live list is only changed through its pending lists, so no list is
 * modified while it is being enumerated. All of this state is static, and only the thread-safe
 * queue is touched under a lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    public static class Scheduler
    {
        /// <summary>
        /// Pairs a running iterator with its wait. A positive NextSchedule counts passes, a
        /// negative one counts time, and zero means the iterator steps on this pass (see
        /// ScheduleList).
        /// </summary>
        private class ScheduleListElement
        {
            public IEnumerator ElementToSchedule;
            public float NextSchedule;

            public ScheduleListElement(IEnumerator ElementToSchedule, float NextSchedule)
            {
                this.ElementToSchedule = ElementToSchedule;
                this.NextSchedule = NextSchedule;
            }

        }

        /// <summary>
        /// Used by AddEventVoid: its constructor builds and files a coroutine from a plain method,
        /// with no native delegate involved.
        /// </summary>
        private class CustomAddedFunction : ScheduleListElement
        {
            private EventVoid EventVoidReferenceStorage;

            public CustomAddedFunction(EventVoid MethodToSchedule)
                : base(MethodToSchedule().GetEnumerator(), 0)
            {
                EventVoidReferenceStorage = MethodToSchedule;
                // The first step runs here, on the caller's thread. A method that yields nothing
                // has already finished and is never filed anywhere. Otherwise ObjectToFloat with a
                // null list places it in the normal pending list, or in the pending list of the
                // tier its PROC_MODE names.
                if (ElementToSchedule.MoveNext())
                {
                    NextSchedule = ObjectToFloat(ElementToSchedule.Current, null, this);
                }
            }
        }

        /// <summary>
        /// Base for callback wrappers tied to an engine object. EngObjIntPtr is the key that
        /// RemoveFromKeepReferenceList matches on, and it stays IntPtr.Zero for wrappers made
        /// without one.
        /// </summary>
        internal class EventEngObjIntPtr
        {
            public IntPtr EngObjIntPtr = IntPtr.Zero;
        }

        /// <summary>
        /// Adapts an EventVoid iterator method to the NativeEventVoid delegate type. A new iterator
        /// is started on each invocation.
        /// </summary>
        internal class EventVoidReference : EventEngObjIntPtr
        {
            private EventVoid EventVoidReferenceStorage;
            public NativeEventVoid NativeEventVoidFunc;

            public EventVoidReference(EventVoid EventVoidReference)
            {
                EventVoidReferenceStorage = EventVoidReference;
                NativeEventVoidFunc = new NativeEventVoid(NativeEventVoidFuncOriginal);
            }

            public EventVoidReference(EventVoid EventVoidReference, IntPtr EngObjIntPtr)
            {
                EventVoidReferenceStorage = EventVoidReference;
                this.EngObjIntPtr = EngObjIntPtr;
                NativeEventVoidFunc = new NativeEventVoid(NativeEventVoidFuncOriginal);
                // Wrappers built with an engine object go into the pending keep list.
                // CleanUpReferences moves them into KeepEngObjReferenceList at the end of the
                // frame, and a static list keeps them and their delegates reachable for the
                // garbage collector while they stay listed.
                Scheduler.AddToKeepEngObjReferenceList.AddFirst(this);

            }
            void NativeEventVoidFuncOriginal()
            {

                // When SchedulerEnabled is false, only the first step runs; the iterator is then
                // dropped and its yield value is ignored.
                if (SchedulerEnabled)
                {
                    // The wrapped method is called afresh and its first step runs now. The 1
                    // passed to the constructor below is replaced at once by the converted yield
                    // value, and ObjectToFloat files the element because no delete list is given.
                    IEnumerator Iterator = EventVoidReferenceStorage().GetEnumerator();
                    if (Iterator.MoveNext())
                    {
                        ScheduleListElement NewElement = new ScheduleListElement(Iterator, 1);
                        NewElement.NextSchedule = ObjectToFloat(Iterator.Current, null, NewElement);
                    }
                }
                else
                    EventVoidReferenceStorage().GetEnumerator().MoveNext();

            }
        }

        /// <summary>
        /// Same pattern as EventVoidReference, for methods that take a Var; the native argument is
        /// cast to Var before each call.
        /// </summary>
        internal class EventVarReference : EventEngObjIntPtr
        {
            private EventVar EventVarReferenceStorage;
            public NativeEventVar NativeEventVarFunc;

            public EventVarReference(EventVar EventVarReference)
            {
                EventVarReferenceStorage = EventVarReference;
                NativeEventVarFunc = new NativeEventVar(NativeEventVarFuncOriginal);
            }

            public EventVarReference(EventVar EventVarReference, IntPtr EngObjIntPtr)
            {
                EventVarReferenceStorage = EventVarReference;
                this.EngObjIntPtr = EngObjIntPtr;
                NativeEventVarFunc = new NativeEventVar(NativeEventVarFuncOriginal);
                Scheduler.AddToKeepEngObjReferenceList.AddFirst(this);
            }


            void NativeEventVarFuncOriginal(NativeVar p)
            {
                if (SchedulerEnabled)
                {
                    IEnumerator Iterator = EventVarReferenceStorage((Var)p).GetEnumerator();
                    if (Iterator.MoveNext())
                    {
                        ScheduleListElement NewElement = new ScheduleListElement(Iterator, 1);
                        NewElement.NextSchedule = ObjectToFloat(Iterator.Current, null, NewElement);
                    }
                }

                else
                    EventVarReferenceStorage((Var)p).GetEnumerator().MoveNext();

            }
        }


        /// <summary>
        /// Same pattern, for methods that take a pointer; the pointer is passed through unchanged.
        /// </summary>
        internal class EventIntPtrReference : EventEngObjIntPtr
        {
            private EventIntPtr EventIntPtrReferenceStorage;
            public NativeEventIntPtr NativeEventIntPtrFunc;

            public EventIntPtrReference(EventIntPtr EventIntPtrReference)
            {
                EventIntPtrReferenceStorage = EventIntPtrReference;
                NativeEventIntPtrFunc = new NativeEventIntPtr(NativeEventIntPtrFuncOriginal);
            }

            public EventIntPtrReference(EventIntPtr EventIntPtrReference, IntPtr EngObjIntPtr)
            {
                EventIntPtrReferenceStorage = EventIntPtrReference;
                this.EngObjIntPtr = EngObjIntPtr;
                NativeEventIntPtrFunc = new NativeEventIntPtr(NativeEventIntPtrFuncOriginal);
                Scheduler.AddToKeepEngObjReferenceList.AddFirst(this);
            }

            /// <summary>
            /// Differs from the previous constructor only in argument order; the effect is the
            /// same.
            /// </summary>
            public EventIntPtrReference(IntPtr EngObjIntPtr, EventIntPtr EventIntPtrReference)
            {
                EventIntPtrReferenceStorage = EventIntPtrReference;
                this.EngObjIntPtr = EngObjIntPtr;
                NativeEventIntPtrFunc = new NativeEventIntPtr(NativeEventIntPtrFuncOriginal);
                Scheduler.AddToKeepEngObjReferenceList.AddFirst(this);
            }

            void NativeEventIntPtrFuncOriginal(IntPtr p)
            {
                if (SchedulerEnabled)
                {
                    IEnumerator Iterator = EventIntPtrReferenceStorage(p).GetEnumerator();
                    if (Iterator.MoveNext())
                    {
                        ScheduleListElement NewElement = new ScheduleListElement(Iterator, 1);
                        NewElement.NextSchedule = ObjectToFloat(Iterator.Current, null, NewElement);
                    }
                }

                else
                    EventIntPtrReferenceStorage(p).GetEnumerator().MoveNext();

            }
        }

        /// <summary>
        /// Same pattern, for two-argument callbacks. These wrappers have no engine-object
        /// constructor, so they are never placed in the keep lists.
        /// </summary>
        internal class EventOnServerReference : EventEngObjIntPtr
        {
            private EventOnServer EventOnServerReferenceStorage;
            public NativeEventOnServer NativeEventOnServerFunc;

            public EventOnServerReference(EventOnServer EventOnServerReference)
            {
                EventOnServerReferenceStorage = EventOnServerReference;
                NativeEventOnServerFunc = new NativeEventOnServer(NativeEventOnServerFuncOriginal);
            }

            void NativeEventOnServerFuncOriginal(IntPtr p, NativeVar id)
            {
                if (SchedulerEnabled)
                {
                    IEnumerator Iterator = EventOnServerReferenceStorage(p, (Var)id).GetEnumerator();
                    if (Iterator.MoveNext())
                    {
                        ScheduleListElement NewElement = new ScheduleListElement(Iterator, 1);
                        NewElement.NextSchedule = ObjectToFloat(Iterator.Current, null, NewElement);
                    }
                }

                else
                    EventOnServerReferenceStorage(p, (Var)id).GetEnumerator().MoveNext();

            }
        }


        /// <summary>
        /// Calls straight through to the wrapped handler and returns its int result. Nothing is
        /// scheduled, and SchedulerEnabled is not read.
        /// </summary>
        internal class EventOnMessageReference : EventEngObjIntPtr
        {
            private EventOnMessage EventOnMessageReferenceStorage;
            public NativeEventOnMessage NativeEventOnMessageFunc;

            public EventOnMessageReference(EventOnMessage EventOnMessageReference)
            {
                EventOnMessageReferenceStorage = EventOnMessageReference;
                NativeEventOnMessageFunc = new NativeEventOnMessage(NativeEventOnMessageFuncOriginal);
            }

            int NativeEventOnMessageFuncOriginal(IntPtr hwnd, uint message, IntPtr WParam, IntPtr LParam)
            {
                return EventOnMessageReferenceStorage(hwnd, message, WParam, LParam);


            }
        }


        /// <summary>
        /// Wraps a particle callback, which is called directly rather than scheduled.
        /// UsedInThisCycle lets CleanUpReferences drop wrappers that stop being called.
        /// </summary>
        internal class EventParticleReference
        {
            private EventPARTICLE EventParticleReferenceStorage;
            public NativeEventPARTICLE NativeEventParticleFunc;
            /// <summary>
            /// Starts true so that a new wrapper survives its first sweep.
            /// </summary>
            public bool UsedInThisCycle = true;

            public EventParticleReference(EventPARTICLE EventParticleReference)
            {
                EventParticleReferenceStorage = EventParticleReference;
                NativeEventParticleFunc = NativeEventParticleFuncOriginal;
                // Registers itself in the pending particle list; the next CleanUpReferences moves
                // it into KeepParticleReferenceList.
                Scheduler.AddToKeepParticleReferenceList.AddFirst(this);
            }

            void NativeEventParticleFuncOriginal(IntPtr p)
            {
                // Marks the wrapper as in use before the callback runs, so the next sweep keeps
                // it.
                UsedInThisCycle = true;
                EventParticleReferenceStorage((PARTICLE)p);
                
            }
        }

        /// <summary>
        /// Tiers in the order StartScheduler steps them each frame. Yielding one of these values
        /// moves the coroutine to that tier (see ObjectToFloat).
        /// </summary>
        public enum PROC_MODE
        {
            PROC_EARLIEST,
            PROC_EARLY,
            PROC_NORMAL,
            PROC_LATE,
            PROC_LATEST
        }

        private static EventVoidReference MainFunctionReference;
        /// <summary>
        /// Guards only AddFunctionsThreadSafeList.
        /// </summary>
        private static object lockObject = new object();
        /// <summary>
        /// Each native callback wrapper reads this when it is invoked. Turning it off makes later
        /// callbacks run only their first step, while coroutines already in the tiers keep
        /// stepping.
        /// </summary>
        public static bool SchedulerEnabled = true;
        /// <summary>
        /// Live tiers, stepped by ScheduleList. The AddTo and DeleteFrom lists for each tier hold
        /// changes until all tiers have been stepped, because a LinkedList cannot be changed while
        /// its enumerator is moving.
        /// </summary>
        private static LinkedList<ScheduleListElement> EarliestScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> EarlyScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> NormalScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LateScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LatestScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> EarliestAddToScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> EarlyAddToScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> NormalAddToScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LateAddToScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LatestAddToScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> EarliestDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> EarlyDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> NormalDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LateDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
        private static LinkedList<ScheduleListElement> LatestDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
        /// <summary>
        /// Keep lists for callback wrappers, again each with pending add and delete lists that
        /// CleanUpReferences applies once per frame.
        /// </summary>
        private static LinkedList<EventEngObjIntPtr> KeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
        private static LinkedList<EventEngObjIntPtr> AddToKeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
        private static LinkedList<EventEngObjIntPtr> DeleteFromKeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
        private static LinkedList<EventParticleReference> KeepParticleReferenceList = new LinkedList<EventParticleReference>();
        private static LinkedList<EventParticleReference> AddToKeepParticleReferenceList = new LinkedList<EventParticleReference>();
        private static LinkedList<EventParticleReference> DeleteFromKeepParticleReferenceList = new LinkedList<EventParticleReference>();
        /// <summary>
        /// Filled from any thread under lockObject, and drained once per frame by StartScheduler.
        /// </summary>
        private static LinkedList<EventVoid> AddFunctionsThreadSafeList = new LinkedList<EventVoid>();
        /// <summary>
        /// Checked before each frame; once it is true, StartScheduler leaves its loop and shuts the
        /// engine down.
        /// </summary>
        internal static bool EngineClosed = false;
        /// <summary>
        /// These enumerators and the current element live in static fields rather than locals, so
        /// they are shared by all calls and are valid only inside the loop that sets them.
        /// </summary>
        private static IEnumerator ScheduleListEnumerator;
        private static IEnumerator AddToScheduleListEnumerator;
        private static IEnumerator DeleteFromScheduleListEnumerator;
        private static ScheduleListElement CurrentListElement;
        private static IEnumerator AddToKeepEngObjReferenceListEnumerator;
        private static IEnumerator DeleteFromKeepEngObjReferenceListEnumerator;
        private static IEnumerator KeepParticleReferenceListEnumerator;
        private static IEnumerator AddToKeepParticleReferenceListEnumerator;
        private static IEnumerator DeleteFromKeepParticleReferenceListEnumerator;


        /// <summary>
        /// Replaces every tier, pending list and keep list with a new empty one, which drops every
        /// running coroutine and callback wrapper. AddFunctionsThreadSafeList, SchedulerEnabled,
        /// EngineClosed and MainFunctionReference are left unchanged.
        /// </summary>
        internal static void ResetScheduler()
        {
            EarliestScheduleList = new LinkedList<ScheduleListElement>();
            EarlyScheduleList = new LinkedList<ScheduleListElement>();
            NormalScheduleList = new LinkedList<ScheduleListElement>();
            LateScheduleList = new LinkedList<ScheduleListElement>();
            LatestScheduleList = new LinkedList<ScheduleListElement>();
            EarliestAddToScheduleList = new LinkedList<ScheduleListElement>();
            EarlyAddToScheduleList = new LinkedList<ScheduleListElement>();
            NormalAddToScheduleList = new LinkedList<ScheduleListElement>();
            LateAddToScheduleList = new LinkedList<ScheduleListElement>();
            LatestAddToScheduleList = new LinkedList<ScheduleListElement>();
            EarliestDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
            EarlyDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
            NormalDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
            LateDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
            LatestDeleteFromScheduleList = new LinkedList<ScheduleListElement>();
            KeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
            AddToKeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
            DeleteFromKeepEngObjReferenceList = new LinkedList<EventEngObjIntPtr>();
            KeepParticleReferenceList = new LinkedList<EventParticleReference>();
            AddToKeepParticleReferenceList = new LinkedList<EventParticleReference>();
            DeleteFromKeepParticleReferenceList = new LinkedList<EventParticleReference>();
        }


        /// <summary>
        /// Turns a coroutine's yield value into its wait and files the element. A null
        /// ListToDeleteFrom marks a new coroutine. A Var, int or float is returned as the wait with
        /// no change of tier; for example, yielding 3 gives NextSchedule 3, so ScheduleList steps
        /// it on the third pass. Any other type throws.
        /// </summary>
        private static float ObjectToFloat(object ObjectToCast, LinkedList<ScheduleListElement> ListToDeleteFrom, ScheduleListElement ListElement)
        {
            // This runs before the type checks, so a new coroutine that yields an unsupported
            // value is already in the pending list when the exception leaves.
            if (ListToDeleteFrom == null)
                NormalAddToScheduleList.AddFirst(ListElement);
            if (ObjectToCast.GetType() == typeof(Var)){
                return (Var)ObjectToCast;
            }
            else if (ObjectToCast.GetType() == typeof(int))
            {
                return (int)ObjectToCast;
            }

            else if (ObjectToCast.GetType() == typeof(float))
            {
                return (float)ObjectToCast;
            }

            else if (ObjectToCast.GetType() == typeof(PROC_MODE))
            {
                // A PROC_MODE moves the coroutine. A running one is queued for deletion from its
                // current tier, and a new one is taken back out of the normal pending list. Either
                // way it then goes into the pending list of the named tier.
                if (ListToDeleteFrom != null)
                    ListToDeleteFrom.AddFirst(ListElement);
                else
                    NormalAddToScheduleList.Remove(ListElement);

                switch ((PROC_MODE)ObjectToCast)
                {
                    case PROC_MODE.PROC_EARLIEST:
                        EarliestAddToScheduleList.AddFirst(ListElement);
                        break;
                    case PROC_MODE.PROC_EARLY:
                        EarlyAddToScheduleList.AddFirst(ListElement);
                        break;
                    case PROC_MODE.PROC_NORMAL:
                        NormalAddToScheduleList.AddFirst(ListElement);
                        break;
                    case PROC_MODE.PROC_LATE:
                        LateAddToScheduleList.AddFirst(ListElement);
                        break;
                    case PROC_MODE.PROC_LATEST:
                        LatestAddToScheduleList.AddFirst(ListElement);
                        break;

                }
                // After a tier change the wait is 1, so the coroutine steps on the first pass over
                // its new tier after that tier's pending list is merged.
                return 1;
            }
            else
            {
                throw new Exception("The yield return value has to be of type Var, int, float or PROC_MODE");
            }
        }



        /// <summary>
        /// Starts the method on the calling thread, and its first step runs before this returns. It
        /// writes to the unlocked pending lists; AddEventVoidThreadSafe is the variant that only
        /// queues.
        /// </summary>
        public static void AddEventVoid(EventVoid MethodToSchedule)
        {
            new CustomAddedFunction(MethodToSchedule);
        }

        /// <summary>
        /// Only queues the method under the lock. The frame loop starts it on its own thread during
        /// the next pass.
        /// </summary>
        public static void AddEventVoidThreadSafe(EventVoid MethodToSchedule)
        {
            lock (lockObject)
            {
                AddFunctionsThreadSafeList.AddLast(MethodToSchedule);
            }

        }

        private static void DeleteAlreadyExistingReference(IntPtr EngObjIntPtr)
        {
            IEnumerator Iterator = AddToKeepEngObjReferenceList.GetEnumerator();

            while (Iterator.MoveNext())
                if (((EventEngObjIntPtr)Iterator.Current).EngObjIntPtr == EngObjIntPtr)
                    DeleteFromKeepEngObjReferenceList.AddFirst((EventEngObjIntPtr)Iterator.Current);

        }

        /// <summary>
        /// Binds a scheduled callback to an entity. The wrapper is registered under the entity's
        /// pointer, which RemoveFromKeepReferenceList can later match. It is then invoked at once
        /// with that pointer, so its first step runs before this returns. A null entity throws
        /// ArgumentNullException.
        /// </summary>
        public static void SchedulerForLevelEditorEntity(EventIntPtr EventIntPtrReference, ENTITY Entity)
        {

            if (Entity == null)
            {
                throw new ArgumentNullException("parameter");
            }

            EventIntPtrReference reference = new EventIntPtrReference(EventIntPtrReference, (IntPtr)Entity);
            reference.NativeEventIntPtrFunc((IntPtr)Entity);


        }

        /// <summary>
        /// Queues for removal, at the next CleanUpReferences, every kept wrapper whose EngObjIntPtr
        /// matches. Only wrappers already moved into KeepEngObjReferenceList are matched; one still
        /// in the pending add list is not.
        /// </summary>
        internal static void RemoveFromKeepReferenceList(IntPtr EngObjIntPtr)
        {

            IEnumerator Iterator = KeepEngObjReferenceList.GetEnumerator();

            while (Iterator.MoveNext())
                if (((EventEngObjIntPtr)Iterator.Current).EngObjIntPtr == EngObjIntPtr)
                    DeleteFromKeepEngObjReferenceList.AddFirst((EventEngObjIntPtr)Iterator.Current);


        }



        /// <summary>
        /// Steps one tier. Each element's wait moves first: a positive wait drops by one per pass
        /// and stops at 0, while a zero or negative wait gains time_step/16 and is capped at 0.
        /// When the wait reaches 0 the iterator steps, and its new yield value sets the next wait
        /// through ObjectToFloat. A finished iterator is queued for deletion instead.
        /// </summary>
        private static void ScheduleList(LinkedList<ScheduleListElement> ListToSchedule, LinkedList<ScheduleListElement> ListToDeleteFrom)
        {
            ScheduleListEnumerator = ListToSchedule.GetEnumerator();
            while (ScheduleListEnumerator.MoveNext())
            {
                CurrentListElement = (ScheduleListElement)ScheduleListEnumerator.Current;
                if (CurrentListElement.NextSchedule > 0)
                {
                    CurrentListElement.NextSchedule -= 1;
                    CurrentListElement.NextSchedule = Math.Max(CurrentListElement.NextSchedule, 0);
                }
                else
                {
                    // For example, a yield of -1 with time_step at 8 gives -0.5 after one pass and
                    // 0 after the next, when the iterator steps. With a time_step that is not
                    // negative, a yield of 0 lands here and is capped back to 0, so the iterator
                    // steps on every pass.
                    CurrentListElement.NextSchedule += EngVar.time_step.FloatValue / 16f;
                    CurrentListElement.NextSchedule = Math.Min(CurrentListElement.NextSchedule, 0);
                }

                if (CurrentListElement.NextSchedule == 0)
                {
                    if (CurrentListElement.ElementToSchedule.MoveNext())
                        CurrentListElement.NextSchedule = ObjectToFloat(CurrentListElement.ElementToSchedule.Current, ListToDeleteFrom, CurrentListElement);
                    else
                        ListToDeleteFrom.AddFirst(CurrentListElement);
                }
            }
        }

        /// <summary>
        /// Merges one tier's pending additions, then empties the pending list. Earliest and Early
        /// insert at the front and the other tiers at the back. Pending lists are built with
        /// AddFirst, so pending [B, A] (A queued first) becomes [A, B, old...] in Early and
        /// [old..., B, A] in Normal.
        /// </summary>
        private static void AddToScheduleList(LinkedList<ScheduleListElement> ScheduleList, LinkedList<ScheduleListElement> AddToScheduleList)
        {
            AddToScheduleListEnumerator = AddToScheduleList.GetEnumerator();
            while (AddToScheduleListEnumerator.MoveNext())
                if (ScheduleList == EarlyScheduleList || ScheduleList == EarliestScheduleList)
                    ScheduleList.AddFirst((ScheduleListElement)AddToScheduleListEnumerator.Current);
                else
                    ScheduleList.AddLast((ScheduleListElement)AddToScheduleListEnumerator.Current);
            AddToScheduleList.Clear();

        }

        /// <summary>
        /// Runs after the additions, and LinkedList.Remove drops the first matching node. So a
        /// Normal coroutine that yields PROC_NORMAL is re-added at the back, and its original node
        /// is removed. In Early or Earliest the copy added at the front is the one removed, and the
        /// original keeps its place.
        /// </summary>
        private static void DeleteFromList(LinkedList<ScheduleListElement> ScheduleList, LinkedList<ScheduleListElement> DeleteFromScheduleList)
        {
            DeleteFromScheduleListEnumerator = DeleteFromScheduleList.GetEnumerator();
            while (DeleteFromScheduleListEnumerator.MoveNext())
                ScheduleList.Remove((ScheduleListElement)DeleteFromScheduleListEnumerator.Current);
            DeleteFromScheduleList.Clear();


        }


        /// <summary>
        /// Runs the main method's first step, then drives frames until engine_frame returns 0 or
        /// EngineClosed is set. Within each frame all five tiers are stepped in order and then
        /// pending additions are merged. Deletions are applied after the additions, so a coroutine
        /// that changed tier this frame leaves its old tier. The reference lists are swept last.
        /// </summary>
        public static void StartScheduler(EventVoid MainMethod)
        {
            if (MainMethod != null)
            {
                // The main method is wrapped like a native callback, so SchedulerEnabled decides
                // whether it keeps running past its first step.
                MainFunctionReference = new EventVoidReference(MainMethod);
                MainFunctionReference.NativeEventVoidFunc();
            }

            //main programmloop
            while (!EngineClosed && EngFun.engine_frame() != 0)
            {

                ScheduleList(EarliestScheduleList, EarliestDeleteFromScheduleList);
                ScheduleList(EarlyScheduleList, EarlyDeleteFromScheduleList);
                ScheduleList(NormalScheduleList, NormalDeleteFromScheduleList);
                ScheduleList(LateScheduleList, LateDeleteFromScheduleList);
                ScheduleList(LatestScheduleList, LatestDeleteFromScheduleList);

                AddToScheduleList(EarliestScheduleList, EarliestAddToScheduleList);
                AddToScheduleList(EarlyScheduleList, EarlyAddToScheduleList);
                AddToScheduleList(NormalScheduleList, NormalAddToScheduleList);

                // Functions queued from other threads are started here, under the lock, on the
                // frame-loop thread. Their first step runs now. Their next step lands in the
                // normal pending list, which was already flushed this frame, so they only start
                // stepping on the frame after the next one. A first yield of PROC_LATE or
                // PROC_LATEST reaches its tier this frame, because those lists are flushed below.
                // The list is copied and emptied first, so a function that queues another from its
                // first step adds to the emptied list, and that one starts on the next frame.
                lock (lockObject)
                {
                    EventVoid[] queued = new EventVoid[AddFunctionsThreadSafeList.Count];
                    AddFunctionsThreadSafeList.CopyTo(queued, 0);
                    AddFunctionsThreadSafeList.Clear();
                    foreach (EventVoid e in queued)
                        AddEventVoid(e);
                }

                AddToScheduleList(LateScheduleList, LateAddToScheduleList);
                AddToScheduleList(LatestScheduleList, LatestAddToScheduleList);
                DeleteFromList(EarliestScheduleList, EarliestDeleteFromScheduleList);
                DeleteFromList(EarlyScheduleList, EarlyDeleteFromScheduleList);
                DeleteFromList(NormalScheduleList, NormalDeleteFromScheduleList);
                DeleteFromList(LateScheduleList, LateDeleteFromScheduleList);
                DeleteFromList(LatestScheduleList, LatestDeleteFromScheduleList);

                // Runs after the tier work, so wrappers registered during this frame's steps join
                // the keep list in this same frame.
                CleanUpReferences();



            }
            //--------------------DELETE VARIABLES FROM NATIVE INTERFACE------

            EngVar.ResetReferences();
            // Empties every list before engine_close, so no coroutine or wrapper is carried into a
            // later StartScheduler call.
            ResetScheduler();
            AcknexWrapper.Native.NativeEngFun.engine_close();


        }

        /// <summary>
        /// Applies pending changes to the engine-object keep list, additions first and deletions
        /// second, then sweeps the particle wrappers. The sweep runs before new particle wrappers
        /// join. A wrapper made in frame N therefore joins at the end of N, has its flag cleared at
        /// N+1, and is removed at N+2 unless it is called between those two sweeps.
        /// </summary>
        public static void CleanUpReferences()
        {

            AddToKeepEngObjReferenceListEnumerator = AddToKeepEngObjReferenceList.GetEnumerator();
            while (AddToKeepEngObjReferenceListEnumerator.MoveNext())
                KeepEngObjReferenceList.AddLast((EventEngObjIntPtr)AddToKeepEngObjReferenceListEnumerator.Current);
            AddToKeepEngObjReferenceList.Clear();

            DeleteFromKeepEngObjReferenceListEnumerator = DeleteFromKeepEngObjReferenceList.GetEnumerator();
            while (DeleteFromKeepEngObjReferenceListEnumerator.MoveNext())
                KeepEngObjReferenceList.Remove((EventEngObjIntPtr)DeleteFromKeepEngObjReferenceListEnumerator.Current);
            DeleteFromKeepEngObjReferenceList.Clear();


            KeepParticleReferenceListEnumerator = KeepParticleReferenceList.GetEnumerator();
            while (KeepParticleReferenceListEnumerator.MoveNext())
            {
                // A wrapper not called since the last sweep is queued for removal. The flag is
                // then cleared on every wrapper, so the next sweep sees only calls made in
                // between.
                if (!((EventParticleReference)KeepParticleReferenceListEnumerator.Current).UsedInThisCycle)
                    DeleteFromKeepParticleReferenceList.AddLast((EventParticleReference)KeepParticleReferenceListEnumerator.Current);
                ((EventParticleReference)KeepParticleReferenceListEnumerator.Current).UsedInThisCycle = false;
            }

            AddToKeepParticleReferenceListEnumerator = AddToKeepParticleReferenceList.GetEnumerator();
            while (AddToKeepParticleReferenceListEnumerator.MoveNext())
                KeepParticleReferenceList.AddLast((EventParticleReference)AddToKeepParticleReferenceListEnumerator.Current);
            AddToKeepParticleReferenceList.Clear();

            DeleteFromKeepParticleReferenceListEnumerator = DeleteFromKeepParticleReferenceList.GetEnumerator();
            while (DeleteFromKeepParticleReferenceListEnumerator.MoveNext())
                KeepParticleReferenceList.Remove((EventParticleReference)DeleteFromKeepParticleReferenceListEnumerator.Current);
            DeleteFromKeepParticleReferenceList.Clear();



        }

    }
}
