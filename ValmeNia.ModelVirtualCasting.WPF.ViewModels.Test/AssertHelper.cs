/*
 * Test helpers: one polls a predicate until it holds or a timeout passes, and the other runs a
 * delegate on a new STA thread and waits for it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Test
{
    public static class AssertHelper
    {
        /// <summary>
        /// Attende finche "predicate" non torna true
        /// </summary>
        /// <returns>true finche non arriva il timeout</returns>
        public static bool WaitFor<T>(T obj, Func<T, bool> predicate, TimeSpan timeout)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (!predicate(obj))
            {
                Thread.Sleep(200);
                // The limit is checked only after each 200 ms sleep, and on timeout the method
                // returns false without calling the predicate a final time.
                if (sw.Elapsed > timeout)
                    return false;
            }
            return true;
        }

        public static void RunSTA(ThreadStart action)
        {
            Thread t = new Thread(action);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
        }
    }
}
