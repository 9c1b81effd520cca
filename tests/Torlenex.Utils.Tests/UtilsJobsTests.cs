/*
 * Checks the services that UseUtils registers, from their lifetimes to the results each one
 * computes, plus the settings wrapper model. Most tests build a fresh locator through
 * CreateLocator so singletons and their state do not carry from one test into the next. The
 * precision test alone works on ServiceLocator.Default and puts back the value it changes. Nested
 * types at the end serve as fixtures for the JSON, scoped-service and settings tests.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Caching.Policies;
using Catel.IoC;
using Torlenex.Utils.Beautifier;
using Torlenex.Utils.Caching;
using Torlenex.Utils.Json;
using Torlenex.Utils.PrecisionMath;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;
using Torlenex.Utils.Service.Hashers;
using Torlenex.Utils.Service.Models;
using Xunit;

namespace Torlenex.Utils.Tests
{
    public class UtilsJobsTests
    {
        /// <summary>
        /// A new locator per call keeps singleton state, such as cache or tracker entries, inside
        /// one test.
        /// </summary>
        private static IServiceLocator CreateLocator()
        {
            var locator = new ServiceLocator();
            locator.UseUtils();
            return locator;
        }

        [Fact]
        public void UseUtils_FillsLocator_KeepsEarlierRegistrations_AndHonoursLifetimes()
        {
            // The own tokenizer is registered first: UseUtils must leave it in place, and calling
            // UseUtils twice must neither throw nor replace it.
            var locator = new ServiceLocator();
            var ownTokenizer = new SimpleTokenizerService();
            locator.RegisterInstance<ITokenizerService>(ownTokenizer);

            locator.UseUtils();
            locator.UseUtils();

            Assert.Same(ownTokenizer, locator.ResolveType<ITokenizerService>());
            Assert.IsType<JsonSerializerService>(locator.ResolveType<ISerializerService>());
            // The same instance twice means a singleton; the file hasher below is transient and
            // gives a new instance each time.
            Assert.Same(locator.ResolveType<IPriceBeautifierService>(), locator.ResolveType<IPriceBeautifierService>());
            Assert.NotSame(locator.ResolveType<IFileHasher>(), locator.ResolveType<IFileHasher>());
            Assert.IsType<Sha256FileHasher>(locator.ResolveType<IFileHasher>());
            Assert.NotNull(locator.ResolveType<ICachingService>());
            Assert.NotNull(locator.ResolveType<ILogConfiguratorService>());
        }

        /// <summary>
        /// Values are doubles because C# attribute arguments cannot be decimal; the test casts
        /// them. Traced rows: X_99 lifts 12.10 to 12.99, X_00 lifts even a whole 12.00 to 13.00,
        /// and the two X_49_X_99 rows send 12.70 down to 12.49 but 12.74 up to 12.99.
        /// </summary>
        [Theory]
        [InlineData(PriceBeautifierFormat.X_99, 12.10, 12.99)]
        [InlineData(PriceBeautifierFormat.X9_99, 123.40, 129.99)]
        [InlineData(PriceBeautifierFormat.X7_50, 123.40, 127.50)]
        [InlineData(PriceBeautifierFormat.X_49_X_99, 12.70, 12.49)]
        [InlineData(PriceBeautifierFormat.X_49_X_99, 12.74, 12.99)]
        [InlineData(PriceBeautifierFormat.X4_99_X9_99, 123.40, 124.99)]
        [InlineData(PriceBeautifierFormat.X2_50_X7_50, 35.00, 37.50)]
        [InlineData(PriceBeautifierFormat.X_X0_X_X5, 12.34, 12.35)]
        [InlineData(PriceBeautifierFormat.X_00, 12.00, 13.00)]
        public void PriceBeautifierService_AppliesTheRuleOfTheRange(PriceBeautifierFormat format, double value, double expected)
        {
            var service = CreateLocator().ResolveType<IPriceBeautifierService>();

            // One range from 0 to 1000 holds every test value, so only the format decides the
            // result.
            var result = service.Beautify((decimal)value, new PriceBeautifierRange(0m, 1000m, format));

            Assert.Equal((decimal)expected, result);
        }

        [Fact]
        public void PriceBeautifierService_PicksTheRangeThatHoldsTheValue()
        {
            var service = CreateLocator().ResolveType<IPriceBeautifierService>();
            var ranges = new[]
            {
                new PriceBeautifierRange(0m, 9.99m, PriceBeautifierFormat.X_49),
                new PriceBeautifierRange(10m, 99.99m, PriceBeautifierFormat.X_99),
            };

            // 5.20 lies in the first range and becomes 5.49, 12.10 lies in the second and becomes
            // 12.99, and 150.10 lies in neither and comes back unchanged.
            Assert.Equal(5.49m, service.Beautify(5.20m, ranges));
            Assert.Equal(12.99m, service.Beautify(12.10m, ranges));
            Assert.Equal(150.10m, service.Beautify(150.10m, ranges));
            // The x2,50 rule is known by a Guid instead of a format value.
            Assert.Equal(122.50m, service.Beautify(123.40m, new PriceBeautifierRange(Guid.Parse("A078A4E6-1697-4CE1-8EE5-44EE7061F4FE"))));
            // The list of available beautifiers is not empty and its first entry carries a display
            // name.
            Assert.False(string.IsNullOrEmpty(service.AvailablePriceBeautifiers.First().Name));
        }

        [Fact]
        public void PrecisionDecimal_ComputesWithTheServicePrecision()
        {
            // Works on the shared default locator, so the precision set below would reach other
            // tests; the finally block restores the old value.
            ServiceLocator.Default.UseUtils();
            var service = ServiceLocator.Default.ResolveType<IPrecisionCalcService>();
            var before = service.Precision;
            service.Precision = 2;
            try
            {
                PrecisionDecimal a = 0.004m;
                PrecisionDecimal sum = a + a;

                // 0.004 + 0.004 keeps 0.008 as its full value yet compares equal to 0 at two
                // places; Round gives 0.01 for 0.009, Add gives 3 for 1.001 + 1.999, and 0.001
                // counts as a zero divisor.
                Assert.Equal(0.008m, sum.GetFullValue());
                Assert.True(sum == 0m);
                Assert.Equal(0.01m, service.Round(0.005m + 0.004m));
                Assert.Equal(3m, service.Add(1.001m, 1.999m));
                Assert.Throws<DivideByZeroException>(() => service.Divide(1m, 0.001m));
            }
            finally
            {
                service.Precision = before;
            }
        }

        [Fact]
        public async Task FileHashers_HashTheFileContent()
        {
            // GetTempFileName creates the file, so finally deletes it whether or not the hashes
            // match.
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "abc");

                // MD5 and SHA-1 take a path, the locator's hasher takes a FileInfo; each digest is
                // compared as uppercase hex text.
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", await new MD5Hasher().GetFileHashAsync(file));
                Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", await new Sha1FileHasher().GetFileHashAsync(file));
                Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD",
                    await CreateLocator().ResolveType<IFileHasher>().GetFileHashAsync(new FileInfo(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SimpleTokenizerService_SplitsLiteralsAndTokens()
        {
            // Both braces and square brackets mark tokens; the text ends on a token, so there are
            // four entries, not five.
            var tokens = CreateLocator().ResolveType<ITokenizerService>().Tokenize("Hallo {Name}, Nr. [Nummer]").ToList();

            Assert.Equal("Literal Token Literal Token", string.Join(" ", tokens.Select(x => x.TokenType)));
            Assert.Equal(new[] { "Name", "Nummer" }, tokens.Where(x => x.TokenType == TokenizerType.Token).Select(x => x.PureValue));
            // Empty input yields no tokens at all, not one empty literal.
            Assert.Empty(new SimpleTokenizerService().Tokenize(string.Empty));
        }

        /// <summary>
        /// With JsonExplicitNull, a property of this type is written as null even while it holds an
        /// instance, as Detail shows below.
        /// </summary>
        [JsonExplicitNull]
        public class Hidden
        {
            public string Secret { get; set; } = "x";
        }

        public class Payload
        {
            public DateTime When { get; set; }

            public Hidden Detail { get; set; } = new Hidden();

            /// <summary>
            /// Left null, so the serializer must drop it instead of writing null; only the
            /// attributed type gets an explicit null.
            /// </summary>
            public string Missing { get; set; }
        }

        [Fact]
        public void JsonSerializerService_WritesRfc3339AndExplicitNull()
        {
            var serializer = CreateLocator().ResolveType<ISerializerService>();

            var json = serializer.Serialize(new Payload { When = new DateTime(2020, 5, 17, 8, 30, 0, DateTimeKind.Utc) });

            // The date is written with milliseconds and a Z suffix.
            Assert.Contains("\"When\":\"2020-05-17T08:30:00.000Z\"", json);
            Assert.Contains("\"Detail\":null", json);
            Assert.DoesNotContain("Missing", json);
            // ToUniversalTime makes the round-trip comparison independent of the DateTimeKind the
            // deserializer returns.
            Assert.Equal(new DateTime(2020, 5, 17, 8, 30, 0, DateTimeKind.Utc), serializer.Deserialize<Payload>(json).When.ToUniversalTime());
        }

        [Fact]
        public void CachingService_FetchesOnceAndHonoursExpiryAndRemoval()
        {
            var cache = CreateLocator().ResolveType<ICachingService>();
            var calls = 0;
            // Each fetch bumps calls, so the returned text shows how many fetches ran.
            Func<string> fetch = () => (++calls).ToString();

            // Key 1 with a one-minute duration: the second call is served from the cache and still
            // answers 1.
            Assert.Equal("1", cache.GetFromCacheOrFetch<int, string>(1, fetch, ExpirationPolicy.Duration(TimeSpan.FromMinutes(1))));
            Assert.Equal("1", cache.GetFromCacheOrFetch<int, string>(1, fetch, ExpirationPolicy.Duration(TimeSpan.FromMinutes(1))));
            Assert.True(cache.Contains<int, string>(1));

            // A custom policy that always reports expiry forces a fetch on every call, giving 2
            // and then 3 for key 2.
            Assert.Equal("2", cache.GetFromCacheOrFetch<int, string>(2, fetch, ExpirationPolicy.Custom(() => true)));
            Assert.Equal("3", cache.GetFromCacheOrFetch<int, string>(2, fetch, ExpirationPolicy.Custom(() => true)));

            // A Guid under key 1 sits beside the string under key 1, so Contains counts two
            // entries, and Remove(1) drops both value types.
            cache.Add<int, Guid>(1, Guid.NewGuid());
            Assert.True(cache.Contains(1, out var hits));
            Assert.Equal(2, hits);
            cache.Remove(1);
            Assert.False(cache.Contains<int, string>(1));
            Assert.False(cache.Contains<int, Guid>(1));
        }

        [Fact]
        public void ProgressTracker_CountsActionsToHundredPercent()
        {
            var tracker = CreateLocator().ResolveType<IProgressTrackerService>();
            // Two planned actions: after the second Increase, FinishedActions is 2, Percent is 100
            // and the last event reports 100, and while undisposed the tracking is listed in
            // Entries.
            using (var tracking = tracker.StartTracking(2, "Import"))
            {
                var reported = new List<decimal?>();
                tracking.ProgressChanged += (s, e) => reported.Add(e.Percent);

                tracking.Increase("eins");
                tracking.Increase("zwei");

                Assert.Equal(2, tracking.FinishedActions);
                Assert.Equal(100d, tracking.Percent);
                Assert.Equal(100m, reported.Last());
                Assert.Contains(tracking, tracker.Entries);
            }
        }

        [Fact]
        public void ProgressTracker_MeasuresMeanTimeAndThroughputOverAOneMinuteWindow()
        {
            var tracker = CreateLocator().ResolveType<IProgressTrackerService>();
            // The throughput figure is averaged over this one-minute window.
            tracker.AverageActionsPerSecondIntervall = TimeSpan.FromMinutes(1);
            // using needs an IDisposable, hence the cast, so the tracker service itself is
            // disposed after the tracking.
            using ((IDisposable)tracker)
            using (var tracking = tracker.StartTracking(10, "Import"))
            {
                // The pause gives the first action a measurable duration, so AverageTime is above
                // zero.
                Thread.Sleep(20);
                tracking.Increase("eins");
                Assert.True(tracking.AverageTime > TimeSpan.Zero);

                // Throughput is not there at once, so the test polls every 50 ms for up to 10
                // seconds before asserting.
                var deadline = DateTime.Now.AddSeconds(10);
                while (tracking.AverageActionsPerSecond == null && DateTime.Now < deadline)
                {
                    Thread.Sleep(50);
                }
                Assert.NotNull(tracking.AverageActionsPerSecond);
            }
        }

        [Fact]
        public async Task ThreadPool_StartsAgainAfterARunWithNothingQueued()
        {
            using (var pool = CreateLocator().ResolveType<IThreadPoolService>())
            {
                // A run with nothing queued must finish and leave the pool able to start again;
                // after the second empty run IsStarted is false.
                await pool.StartProcessing();

                await pool.StartProcessing();
                Assert.False(pool.IsStarted);
            }
        }

        /// <summary>
        /// A disposable scoped service that records its own disposal, so the test can see what
        /// ReleaseScope does.
        /// </summary>
        public class ScopedWorker : TaggedServiceBase<string>, IScopedTaggedService<string>, IDisposable
        {
            public bool Disposed { get; private set; }

            public void Dispose() => Disposed = true;
        }

        [Fact]
        public void ScopedTaggedServices_ReleaseDisposesTheInstance_AndTheNextScopeGetsAFreshOne()
        {
            var locator = CreateLocator();
            // Transient, so each new scope can build a new instance.
            locator.RegisterType<ScopedWorker, ScopedWorker>(registrationType: RegistrationType.Transient);
            var resolver = locator.ResolveType<IScopedTaggedServiceResolver>();

            // Acquire, resolve, release: releasing the scope for this tag must dispose the worker,
            // and the next scope for the same tag must hand out a different instance.
            resolver.AquireScope<ScopedWorker, string>("Lieferant A");
            var first = resolver.TryResolve<ScopedWorker, string>("Lieferant A");
            resolver.ReleaseScope<ScopedWorker, string>("Lieferant A");

            Assert.True(first.Disposed);
            resolver.AquireScope<ScopedWorker, string>("Lieferant A");
            Assert.NotSame(first, resolver.TryResolve<ScopedWorker, string>("Lieferant A"));
        }

        [Fact]
        public void CombinedTag_WithAndWithoutParent_DifferInBothDirections()
        {
            // Same tag, once with a parent and once with a null parent.
            var withParent = new CombinedTag<string>("Lieferant A", "Mandant 1");
            var withoutParent = new CombinedTag<string>("Lieferant A", null);

            // Both calls are checked, so neither side's handling of the null parent may make the
            // two equal.
            Assert.False(withoutParent.Equals(withParent));
            Assert.False(withParent.Equals(withoutParent));
            Assert.True(withParent.Equals(new CombinedTag<string>("Lieferant A", "Mandant 1")));
        }

        /// <summary>
        /// ApplicationSettingsBase with user-scoped defaults; the test changes values in memory
        /// only and never saves them.
        /// </summary>
        public class GreetingSettings : System.Configuration.ApplicationSettingsBase
        {
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("Anna")]
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }

            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("Hi")]
            public string Greeting { get => (string)this["Greeting"]; set => this["Greeting"] = value; }
        }

        /// <summary>
        /// Registers only Name as a Catel property; Greeting is calculated from Name and has no
        /// property data.
        /// </summary>
        public class GreetingSettingsModel : ApplicationSettingsWrapperModel
        {
            public static readonly Catel.Data.PropertyData NameProperty = RegisterProperty("Name", typeof(string));

            public GreetingSettingsModel(System.Configuration.ApplicationSettingsBase settings) : base(settings) { }

            public string Name { get => GetValue<string>(NameProperty); set => SetValue(NameProperty, value); }

            public string Greeting => "Hallo " + Name;
        }

        [Fact]
        public void SettingsWrapper_TakesSettingsIntoRegisteredProperties_AndSkipsCalculatedOnes()
        {
            var settings = new GreetingSettings();
            var model = new GreetingSettingsModel(settings);
            var changed = new List<string>();
            // Collects the model's change notices to show which settings the wrapper copied.
            model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Greeting changes first, but the model has no registered Greeting, so no notice is
            // raised and the calculated value stays; then Name changes and is copied, giving
            // exactly one notice, for Name.
            settings.Greeting = "Servus";
            settings.Name = "Bert";

            Assert.Equal("Bert", model.Name);
            Assert.Equal("Hallo Bert", model.Greeting);
            Assert.Equal(new[] { "Name" }, changed);
        }
    }
}
