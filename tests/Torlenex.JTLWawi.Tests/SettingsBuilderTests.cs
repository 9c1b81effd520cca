/*
 * Checks the duplication settings builders: option methods called without an argument switch their
 * option on, both in the async V2 builder reached through the interface and in the older
 * synchronous builder. It also checks that the V2 builder's synchronous Build returns on a thread
 * whose synchronization context drops all posted work. That test runs on its own background
 * thread, so a hang shows up as a failed Join instead of a stuck test run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Xunit;

namespace Torlenex.JTLWawi.Tests
{
    /// <summary>
    /// The duplication settings as the product service builds them: the caller's callback gets the
    /// builder as IDuplicationSettingsBuilder.
    /// </summary>
    public class SettingsBuilderTests
    {
        /// <summary>A blocked UI thread's context: posted work does not run while the thread waits.</summary>
        private sealed class BlockedThreadContext : SynchronizationContext
        {
            /// <summary>
            /// The callback is discarded, so any continuation that tries to resume on this context
            /// never runs; Build can only return if it does not wait for such a continuation.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { }
        }

        [Fact]
        public async Task WithProductFeatureCombinations_without_argument_turns_the_option_on()
        {
            // The lambda has the shape of the caller's callback, so the builder is used only
            // through IDuplicationSettingsBuilder and not through the concrete class.
            Func<IDuplicationSettingsBuilder, IFluentBuilder<IDuplicationSettings>> settings = x => x.WithProductFeatureCombinations();

            var built = await settings(DuplicationSettingsBuilderV2.Create()).BuildAsync();

            Assert.True(built.ProductFeatureCombinations);
        }

        [Fact]
        public void ProductFeatures_without_argument_turns_the_option_on()
        {
#pragma warning disable 618
            // Warning 618 is the obsolete-member warning; it is silenced only around the use of
            // the older builder.
            var built = DuplicationSettingsBuilder.Create().ProductFeatures().Build();
#pragma warning restore 618

            Assert.True(built.ProductFeatures);
        }

        [Fact]
        public void Build_on_a_thread_with_a_single_threaded_context_returns()
        {
            IDuplicationSettings built = null;
            // The thread installs the blocking context itself, because a synchronization context
            // belongs to the thread that sets it.
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new BlockedThreadContext());
#pragma warning disable 618
                built = DuplicationSettingsBuilderV2.Create().WithImages(false).Build();
#pragma warning restore 618
            }) { IsBackground = true };
            thread.Start();

            // Join waits at most 30 seconds; a false result means Build never returned.
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "Build deadlocked");
            // built is read only after a successful Join, so the worker's assignment is visible
            // here.
            Assert.False(built.Images);
        }
    }
}
