using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;
using Xunit.Sdk;

// WinForms under Mono breaks when forms are made on parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: cyrino.Tests.FinalizersBetweenTests]

namespace cyrino.Tests
{
    /// <summary>
    /// Mono finalizes on its own thread the windows that were closed but never disposed, and the fonts: Mono's
    /// Form.Dispose then takes the form from its owner and lays the owner out, and fonts are freed, while the test
    /// thread draws too; libgdiplus, used from two threads at once, at times corrupted its heap and the test host
    /// aborted. So the finalizer thread is held while a test runs (a finalizer of its own waits), and after the test
    /// it runs what has come due while the test thread waits for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class FinalizersBetweenTestsAttribute : BeforeAfterTestAttribute
    {
        static readonly ManualResetEvent Release = new ManualResetEvent(true);
        static readonly ManualResetEvent Held = new ManualResetEvent(false);

        sealed class Hold
        {
            ~Hold() { Held.Set(); Release.WaitOne(); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Drop() => new Hold();

        public override void Before(MethodInfo methodUnderTest)
        {
            Release.Reset();
            Held.Reset();
            // Mono's stack scan may still see a new Hold: another is dropped until one is finalized.
            do { Drop(); GC.Collect(); } while (!Held.WaitOne(200));
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Release.Set();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
