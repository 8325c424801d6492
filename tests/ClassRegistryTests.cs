/*
 * Tests pin down the static class registry: which class IDs are registered, the attribute record
 * each one yields, lookup of an ID by module name, and how each kind's permission masks come out.
 * Nearly every check goes through the Get helper, which fails unless the registry reports the ID
 * as registered. The tests only read the shared registry. One test briefly changes the current
 * culture and restores it in a finally block.
 */
using System;
using System.Drawing;
using System.Globalization;
using Vector.CANalyzer.Registry;
using Xunit;

namespace Tests
{
    public class ClassRegistryTests
    {
        /// <summary>
        /// Wraps the out-parameter lookup so that an unregistered ID fails the test at once instead
        /// of handing back a null record.
        /// </summary>
        private static ClassAttributes Get(CLSID id)
        {
            ClassAttributes attrs;
            Assert.True(ClassRegistry.GetClassAttributes(id, out attrs));
            return attrs;
        }

        [Fact]
        public void ListsEveryRegisteredKind()
        {
            // The count of 96 is the registry size, so adding or removing a kind means updating
            // this number. eUnknownClass is the value failed lookups return, so it must never be a
            // registered kind.
            Assert.Equal(96, ClassRegistry.CLSIDs.Count);
            Assert.Contains(CLSID.eTrace, ClassRegistry.CLSIDs);
            Assert.Contains(CLSID.eEthIPNetworkMonitor, ClassRegistry.CLSIDs);
            Assert.DoesNotContain(CLSID.eUnknownClass, ClassRegistry.CLSIDs);
        }

        [Fact]
        public void GetsAKindsAttributes()
        {
            ClassAttributes trace = Get(CLSID.eTrace);
            Assert.Equal(CLSID.eTrace, trace.ClassID);
            Assert.Equal("Trace", trace.Name);
            Assert.Equal("vector.canalyzer.trace", trace.Assembly);
            Assert.Equal(ApplicationType.eAll, trace.AllowedApplicationTypes);
            Assert.Equal(ApplicationOption.eAll, trace.AllowedApplicationOptions);
            Assert.Equal(ApplicationVariant.eAll & ~ApplicationVariant.eFile, trace.AllowedApplicationVariants);
            Assert.Equal(WindowType.eAll, trace.AllowedWindowTypes);
            Assert.True(trace.AvailableInOfflineMode);

            ClassAttributes native = Get(CLSID.eSimulationSetup);
            // An empty Assembly marks a kind with no managed module, and this kind's type mask is
            // narrower than eAll.
            Assert.Equal(string.Empty, native.Assembly);
            Assert.Equal(ApplicationType.eCANoeAll, native.AllowedApplicationTypes);
        }

        [Fact]
        public void UnregisteredIdGivesFalseAndNull()
        {
            ClassAttributes attrs;
            // ePlugIn has no registry entry, so the lookup returns false and sets the out value to
            // null.
            Assert.False(ClassRegistry.GetClassAttributes(CLSID.ePlugIn, out attrs));
            Assert.Null(attrs);
        }

        [Fact]
        public void FindsAKindByModuleNameInAnyCasing()
        {
            Assert.Equal(CLSID.eTrace, ClassRegistry.GetClassIdByAssemblyName("VECTOR.CANalyzer.Trace"));
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // Turkish casing lowercases 'I' to a dotless i, so a culture-sensitive fold of the
                // module name would not match. Passing both spellings shows that matching ignores
                // the current culture.
                CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
                Assert.Equal(CLSID.eVTSystemControl, ClassRegistry.GetClassIdByAssemblyName("Vector.CANoe.VTSManualGUI"));
                Assert.Equal(CLSID.eVTSystemControl, ClassRegistry.GetClassIdByAssemblyName("vector.canoe.vtsmanualgui"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ModuleNameLookupErrors()
        {
            Assert.Equal(CLSID.eUnknownClass, ClassRegistry.GetClassIdByAssemblyName("Vector.CANalyzer.NoSuchWindow"));
            // Kinds whose Assembly is empty cannot be found by module name, so an empty string
            // gives eUnknownClass. A null name throws NullReferenceException, not
            // ArgumentNullException.
            Assert.Equal(CLSID.eUnknownClass, ClassRegistry.GetClassIdByAssemblyName(Get(CLSID.eSimulationSetup).Assembly));
            Assert.Throws<NullReferenceException>(() => ClassRegistry.GetClassIdByAssemblyName(null));
        }

        [Fact]
        public void IconIsBuiltOnceFromTheSmallImage()
        {
            ClassAttributes trace = Get(CLSID.eTrace);
            Icon icon = trace.Icon;
            // The icon takes its size from ImageSmall and is cached, so a second read returns the
            // same instance.
            Assert.Equal(trace.ImageSmall.Size, icon.Size);
            Assert.Same(icon, trace.Icon);
        }

        [Fact]
        public void EveryKindHasANameAndImageFromTheResources()
        {
            foreach (CLSID id in ClassRegistry.CLSIDs)
            {
                ClassAttributes attrs = Get(id);
                Assert.False(string.IsNullOrEmpty(attrs.Name), id.ToString());
                Bitmap image = Assert.IsType<Bitmap>(attrs.ImageSmall);
                // Every registered kind must supply a 16x16 bitmap, not just any Image.
                Assert.Equal(new Size(16, 16), image.Size);
            }
        }

        [Fact]
        public void NarrowingRemovesOnlyTheClearedBits()
        {
            // Narrowing clears single bits. Measurement setup keeps the full eAll. Trace, with
            // eFile cleared, still keeps eOffline.
            Assert.Equal(ApplicationVariant.eAll, Get(CLSID.eMeasurementSetup).AllowedApplicationVariants);
            Assert.True((Get(CLSID.eMeasurementSetup).AllowedApplicationVariants & ApplicationVariant.eFile) != 0);
            Assert.True((Get(CLSID.eTrace).AllowedApplicationVariants & ApplicationVariant.eOffline) != 0);
            Assert.Equal(WindowType.eDocking | WindowType.eStandard, Get(CLSID.eInteractiveGenerator).AllowedWindowTypes);
        }

        [Fact]
        public void AssignedMasksReplaceRatherThanNarrow()
        {
            // These kinds get a whole new mask, not eAll with bits cleared.
            Assert.Equal(ApplicationOption.eScope, Get(CLSID.eScope).AllowedApplicationOptions);
            Assert.Equal(ApplicationVariant.eCompact | ApplicationVariant.eMultiConfig | ApplicationVariant.eOffline,
                Get(CLSID.eOfflineConfig).AllowedApplicationVariants);
        }

        [Fact]
        public void OfflineFlagIsApartFromTheOfflineVariant()
        {
            // The offline-mode flag is separate from the eOffline variant bit. Test units allow
            // eOffline but are not available offline, while start values are the reverse.
            ClassAttributes testUnits = Get(CLSID.eTestUnitsConfiguration);
            Assert.False(testUnits.AvailableInOfflineMode);
            Assert.True((testUnits.AllowedApplicationVariants & ApplicationVariant.eOffline) != 0);

            ClassAttributes startValues = Get(CLSID.eStartValues);
            Assert.True(startValues.AvailableInOfflineMode);
            Assert.Equal(ApplicationVariant.eAll & ~ApplicationVariant.eOffline, startValues.AllowedApplicationVariants);
        }

        [Fact]
        public void OnlyChosenKindsDockLeft()
        {
            Assert.Equal(DockingPosition.Left, Get(CLSID.eDatabaseManagement).InitialDockingPosition);
            Assert.NotEqual(DockingPosition.Left, Get(CLSID.eWrite).InitialDockingPosition);
            // Kinds not chosen to dock left keep the enum's default value.
            Assert.Equal(default(DockingPosition), Get(CLSID.eWrite).InitialDockingPosition);
        }
    }
}
