/*
 * Builds a dictionary from CLSID to ClassAttributes once, in the static constructor, and then
 * answers lookups by ID or by assembly name. Each registration helper constructs a
 * ClassAttributes, and that constructor calls AddClass to insert itself. The returned reference is
 * then narrowed in place by clearing or replacing its masks or its offline flag. Because the
 * dictionary stores that same object, lookups see these later edits. Native classes keep an empty
 * assembly name, while .NET classes store theirs in lower case so that assembly lookups ignore
 * case.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Vector.CANalyzer.Registry
{
    public static class ClassRegistry
    {
        /// <summary>
        /// Runs once, before the first use of any ClassRegistry member. An exception here, such as
        /// a duplicate CLSID reaching Dictionary.Add, surfaces as a TypeInitializationException on
        /// this and later accesses.
        /// </summary>
        static ClassRegistry()
        {
            // Must be created before the first registration, because every ClassAttributes
            // constructor calls AddClass, which inserts into this dictionary; the field has no
            // initializer of its own.
            sControlClasses = new Dictionary<CLSID, ClassAttributes>();

            // clsAttributes always holds the object registered most recently, so each adjusting
            // line applies to the registration just above it. This first result is overwritten
            // without being changed.
            ClassAttributes clsAttributes = RegisterNativeClass(CLSID.eMeasurementSetup, StringResources.MeasurementSetup, Resources.MeasSetup1, ApplicationType.eAll);
            // The last argument becomes the allowed application type. The values eCANoeAll and
            // eCANoe here differ from the eAll used by most entries.
            clsAttributes = RegisterNativeClass(CLSID.eSimulationSetup, StringResources.SimulationSetup, Resources.SimSetup1, ApplicationType.eCANoeAll);
            // RegisterNETClass also stores the assembly name lowered, here as
            // "vector.canoe.testconfigurationsetup". The same name is registered again for the
            // next two CLSIDs.
            clsAttributes = RegisterNETClass(CLSID.eTestUnitsConfiguration, StringResources.TestUnitsConfiguration, Resources.TestConfigSetup1, "Vector.CANoe.TestConfigurationSetup", ApplicationType.eCANoe);
            // Setting the flag after registration still takes effect for lookups, since the
            // dictionary holds this same instance.
            clsAttributes.AvailableInOfflineMode = false;
            // Shares its name, image and assembly with the previous entry but is a distinct key.
            // An assembly lookup for this name returns only one of the three CLSIDs, whichever the
            // dictionary enumerates first.
            clsAttributes = RegisterNETClass(CLSID.eTestSetupTestConfigurations, StringResources.TestUnitsConfiguration, Resources.TestConfigSetup1, "Vector.CANoe.TestConfigurationSetup", ApplicationType.eCANoe);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eTestSetupTraces, StringResources.TestUnitsTraces, Resources.TestTrace1, "Vector.CANoe.TestConfigurationSetup", ApplicationType.eCANoe);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eTestConfiguration, StringResources.TestConfiguration, Resources.TestConfig, "Vector.CANoe.TestConfiguration", ApplicationType.eCANoe);
            clsAttributes.AvailableInOfflineMode = false;
            // Native entries such as this one pass no assembly name and only set the application
            // type, so their Assembly stays empty.
            clsAttributes = RegisterNativeClass(CLSID.eTestModulesConfiguration, StringResources.TestEnvironment, Resources.TestSetup1, ApplicationType.eCANoe);
            clsAttributes = RegisterNativeClass(CLSID.eTestModule, StringResources.TestModule, Resources.TestModule, ApplicationType.eCANoe);
            clsAttributes = RegisterNETClass(CLSID.eDatabaseManagement, StringResources.DatabaseManagement, Resources.DatabaseManagement, "Vector.CANalyzer.AssignDB", ApplicationType.eCANalyzer);
            // Only a few entries set InitialDockingPosition; all others keep the enum default from
            // ClassAttributes.
            clsAttributes.InitialDockingPosition = DockingPosition.Left;
            clsAttributes = RegisterNETClass(CLSID.eWrite, StringResources.Write, Resources.Write1, "Vector.CANalyzer.Write", ApplicationType.eAll);
            clsAttributes = RegisterNETClass(CLSID.eDocumentViewer, StringResources.DocumentViewer, Resources.DocumentViewer1, "Vector.CANalyzer.DocumentViewer", ApplicationType.eAll);
            clsAttributes.InitialDockingPosition = DockingPosition.Left;
            clsAttributes = RegisterNativeClass(CLSID.eSymbolExplorer, StringResources.SymbolExplorer, Resources.SymbolExplorer1, ApplicationType.eAll);
            clsAttributes = RegisterNETClass(CLSID.eTrace, StringResources.Trace, Resources.Trace1, "Vector.CANalyzer.Trace", ApplicationType.eAll);
            // The compound assignment reads the current mask, which is eAll from the field
            // initializer, and clears the eFile bit while leaving every other variant set. The
            // same pattern recurs below for eOffline, eMultiConfig and their combinations.
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eTestTrace, StringResources.TestTrace, Resources.TestTrace1, "Vector.CANoe.TestTrace", ApplicationType.eCANoe);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNativeClass(CLSID.eBusStatistics, StringResources.BusStatistics, Resources.BusStatistics, ApplicationType.eAll);
            clsAttributes = RegisterNETClass(CLSID.eData, StringResources.Data, Resources.Data1, "Vector.CANalyzer.Data", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eGraphics, StringResources.Graphics, Resources.Graphics1, "Vector.CANalyzer.Graphic", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eVTSystemControl, StringResources.VTSystemControl, Resources.VTManualGUI, "Vector.CANoe.VTSManualGUI", ApplicationType.eCANoe);
            clsAttributes = RegisterNETClass(CLSID.eScope, StringResources.Scope, Resources.Scope1, "Vector.CANalyzer.Scope", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            // Options are replaced rather than narrowed. After this line the options mask is
            // exactly eScope, and the eAll default is discarded.
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eScope;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eStartValues, StringResources.StartValues, Resources.StartValue1, "Vector.CANalyzer.StartValues", ApplicationType.eAll);
            // Here the eOffline variant bit is cleared instead of eFile, while
            // AvailableInOfflineMode stays true. The registry adjusts these two settings
            // independently.
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNativeClass(CLSID.ePanel, StringResources.Panel, Resources.Panel1, ApplicationType.eAll);
            clsAttributes = RegisterNETClass(CLSID.eNodePanel, StringResources.NodePanel, Resources.NodePanel, "Vector.CANoe.NodeSignalPanel", ApplicationType.eCANoeAll);
            clsAttributes = RegisterNETClass(CLSID.eVisualSequence, StringResources.VisualSequence, Resources.VisualSequencer1, "Vector.CANalyzer.VisualSequencer", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNETClass(CLSID.eSignalGenerator, StringResources.SignalGenerators, Resources.SignalGenerator1, "Vector.CANoe.SignalGenerators", ApplicationType.eCANoeAll);
            clsAttributes = RegisterNETClass(CLSID.eAutomationSequence, StringResources.AutomationSequence, Resources.AutomationSequences1, "Vector.CANalyzer.AutomationSequences", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNativeClass(CLSID.eDiagnosticConsole, StringResources.DiagnosticsConsole, Resources.DiagnosticsConsole, ApplicationType.eAll);
            clsAttributes.AvailableInOfflineMode = false;
            // Clears two variant bits at once, because ~(eOffline | eFile) removes both. This
            // equals two separate &= ~ steps.
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNativeClass(CLSID.eDiagFaultMemory, StringResources.DiagFaultMemory, Resources.DiagFaultMemory, ApplicationType.eAll);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNativeClass(CLSID.eDiagOBD, StringResources.DiagOBD, Resources.DiagOBD, ApplicationType.eAll);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNETClass(CLSID.eDiagBasicDiagnostic, StringResources.DiagBasisEditor, Resources.DiagBasisEditor, "Vector.CANalyzer.BasicDiagnosticsEditor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNETClass(CLSID.eDiagSessionControl, StringResources.DiagSessionControl, Resources.DiagSessionControl, "Vector.CANalyzer.EcuSessionControl", ApplicationType.eAll);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNETClass(CLSID.eDiagnosticParameterWindow, StringResources.DiagnosticParameterWindow, Resources.DiagnosticParameterWindow, "Vector.CANalyzer.DiagnosticParameterWindow", ApplicationType.eAll);
            clsAttributes = RegisterNativeClass(CLSID.eInteractiveGenerator, StringResources.InteractiveGenerator, Resources.InteractiveGenerator, ApplicationType.eAll);
            // Written out in full, but equivalent to the &= ~ApplicationVariant.eFile form used
            // elsewhere.
            clsAttributes.AllowedApplicationVariants = clsAttributes.AllowedApplicationVariants & ~ApplicationVariant.eFile;
            // Removes eMDIWindow from the window types mask, which otherwise stays at its eAll
            // default.
            clsAttributes.AllowedWindowTypes = clsAttributes.AllowedWindowTypes & ~WindowType.eMDIWindow;
            // The options mask becomes exactly the union of eCAN, eLIN and eFlexRay.
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eLIN | ApplicationOption.eFlexRay;
            clsAttributes = RegisterNativeClass(CLSID.eFrameHistogram, StringResources.FrameHistogram, Resources.FrameHistogram, ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNativeClass(CLSID.eMOSTState, StringResources.MOSTState, Resources.MostState, ApplicationType.eAll);
            // The MOST entries that follow each replace the options mask with eMOST alone; some
            // also clear eFile, drop MDI windows or turn the offline flag off.
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNativeClass(CLSID.eMOSTInteractiveGenerator, StringResources.MOSTIG, Resources.MOSTInteractiveGenerator, ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes.AllowedWindowTypes = clsAttributes.AllowedWindowTypes & ~WindowType.eMDIWindow;
            clsAttributes = RegisterNativeClass(CLSID.eMOSTAudio, StringResources.MOSTAudio, Resources.MostAudio, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNativeClass(CLSID.eMOSTCentralRegistry, StringResources.MOSTCentralRegistry, Resources.MostCentralRegistry, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNativeClass(CLSID.eMOSTStress, StringResources.MOSTStress, Resources.MostStress, ApplicationType.eAll);
            // Each line sets an independent property, so the offline flag and the options mask
            // could be assigned in either order.
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNETClass(CLSID.eMOSTSytemViewer, StringResources.MOSTSystemViewer, Resources.MOSTSystemViewer, "Vector.CANalyzer.MOST.SystemViewer", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNETClass(CLSID.eMOSTFBlockMonitor, StringResources.MOSTFBlockMonitor, Resources.MostFblockMonitor, "Vector.CANalyzer.MOST.FBlockMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes = RegisterNETClass(CLSID.eMOSTExplorer, StringResources.MOSTSymbolExplorer, Resources.MOSTSymbolExplorer, "Vector.MOST.FCatExplorer", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eMOST;
            clsAttributes.InitialDockingPosition = DockingPosition.Left;
            clsAttributes = RegisterNativeClass(CLSID.eLINMaster, StringResources.LINInteractiveMaster, Resources.LINInteractiveMaster, ApplicationType.eAll);
            clsAttributes.AllowedWindowTypes = clsAttributes.AllowedWindowTypes & ~WindowType.eMDIWindow;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            // Clears three variant bits in one step, leaving every other variant of the default
            // mask set.
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eMultiConfig | ApplicationVariant.eOffline | ApplicationVariant.eFile);
            clsAttributes = RegisterNETClass(CLSID.eLINNetworkManagement, StringResources.LINNetworkManager, Resources.LINNetworkManager, "Vector.CANalyzer.LIN.NMWindow", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eOffline;
            // Registered for eCANoe only, which is narrower than the eCANoeAll used by other
            // CANoe-specific entries.
            clsAttributes = RegisterNETClass(CLSID.eLINStressIG, StringResources.LINStressIG, Resources.LINStressIG, "Vector.CANoe.LIN.StressIG", ApplicationType.eCANoe);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eLINDisturbance, StringResources.LINDisturbance, Resources.LINDisturbance, "Vector.CANoe.LIN.DisturbanceBlock", ApplicationType.eCANoe);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eLINStatistics, StringResources.LINStatistics, Resources.LINStatistics, "Vector.CANalyzer.LIN.NetworkMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eLINFilter, StringResources.LINFilter, Resources.LINFilter, "Vector.CANalyzer.LIN.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNativeClass(CLSID.eLINSlaveConformanceTester, StringResources.LINSlaveConformanceTester, Resources.LINSlaveConformanceTester, ApplicationType.eCANoe);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eFRFramePanel, StringResources.FRFramePanel, Resources.FlexRayFramePanel, "Vector.CANalyzer.FlexRay.FramePanel", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eFlexRay;
            // Reuses the FlexRay frame panel image. Images and display names may repeat between
            // entries, because only the CLSID serves as the dictionary key.
            clsAttributes = RegisterNETClass(CLSID.eFRPDUPanel, StringResources.FRPDUPanel, Resources.FlexRayFramePanel, "Vector.CANalyzer.FlexRay.PDUPanel", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eFlexRay;
            clsAttributes = RegisterNETClass(CLSID.eFRClusterMonitor, StringResources.FRClusterMonitor, Resources.FlexrayClusterMonitor, "Vector.CANalyzer.FlexRay.ClusterMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eFlexRay;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eFRStatistics, StringResources.FRStatistics, Resources.FlexRayStatistics, "Vector.CANalyzer.FlexRay.StatisticsMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eFlexRay;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eFRFilter, StringResources.FRFilter, Resources.FlexRayFilter, "Vector.CANalyzer.FlexRay.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eFlexRay;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eCANStatistics, StringResources.CANStatistics, Resources.CANStatistics, "Vector.CANalyzer.CAN.StatisticsMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eCANFilter, StringResources.CANFilter, Resources.CANFilter, "Vector.CANalyzer.CAN.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eJ1939Filter, StringResources.J1939Filter, Resources.CANFilter, "Vector.CANalyzer.J1939.FilterBlock", ApplicationType.eAll);
            // The options mask becomes eCAN | eJ1939, with both flags set. The entry reuses the
            // CAN filter image.
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eJ1587Filter, StringResources.J1587Filter, Resources.J1587Filter, "Vector.CANalyzer.J1587.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eJ1587;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eIPFilter, StringResources.IPFilter, Resources.IPFilter, "Vector.CANalyzer.IP.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eEthernet | ApplicationOption.eAFDX;
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eDebuggerTestModule, StringResources.Debugger, Resources.TestModuleDebugger, "Vector.CANoe.Debugger.TestModule", ApplicationType.eCANoeAll);
            // The four debugger entries share the Debugger name string and all clear both eFile
            // and eMultiConfig. Only the test configuration debugger also turns the offline flag
            // off.
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eFile | ApplicationVariant.eMultiConfig);
            clsAttributes = RegisterNETClass(CLSID.eDebuggerTestconfiguration, StringResources.Debugger, Resources.TestUnitDebugger, "Vector.CANoe.Debugger.Testconfiguration", ApplicationType.eCANoeAll);
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eFile | ApplicationVariant.eMultiConfig);
            clsAttributes = RegisterNETClass(CLSID.eDebuggerMeasurementSetup, StringResources.Debugger, Resources.Debugger, "Vector.CANoe.Debugger.MeasurementSetup", ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eFile | ApplicationVariant.eMultiConfig);
            clsAttributes = RegisterNETClass(CLSID.eDebuggerSimulationSetup, StringResources.Debugger, Resources.Debugger, "Vector.CANoe.Debugger.SimulationSetup", ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eFile | ApplicationVariant.eMultiConfig);
            clsAttributes = RegisterNETClass(CLSID.eStateTracker, StringResources.StateTracker, Resources.StateTracker, "Vector.CANalyzer.StateMonitor", ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eMapWindow, StringResources.MapWindow, Resources.MapWindow, "Vector.CANalyzer.MapWindow", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eOffline | ApplicationVariant.eFile);
            // Options become eCar2x alone, after both eOffline and eFile were cleared from the
            // variants.
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCar2x;
            clsAttributes = RegisterNETClass(CLSID.eAFDXFilter, StringResources.AFDXFilter, Resources.AFDXFilter, "Vector.CANalyzer.AFDX.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eAFDX;
            clsAttributes = RegisterNETClass(CLSID.eAFDXInteractiveGenerator, StringResources.AFDXInteractiveGenerator, Resources.AFDXIG, "Vector.CANalyzer.AFDX.IG", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eAFDX;
            clsAttributes = RegisterNETClass(CLSID.eA429InteractiveGenerator, StringResources.A429InteractiveGenerator, Resources.AFDXIG, "Vector.CANalyzer.A429.IG", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            // Reassigns WindowType.eAll, the same value as the field default. Options are never
            // assigned for this entry, so they stay at eAll.
            clsAttributes.AllowedWindowTypes = WindowType.eAll;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eAFDXStatistics, StringResources.AFDXStatistics, Resources.AFDXStatistics, "Vector.CANalyzer.AFDX.StatisticsMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationVariants &= ~ApplicationVariant.eFile;
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eAFDX;
            // Apart from the eCANoeAll application type, the only change is removing eMDIWindow
            // from the window types.
            clsAttributes = RegisterNativeClass(CLSID.eSimulinkViewer, StringResources.SimulinkViewer, Resources.SimulinkViewer, ApplicationType.eCANoeAll);
            clsAttributes.AllowedWindowTypes = clsAttributes.AllowedWindowTypes & ~WindowType.eMDIWindow;
            clsAttributes = RegisterNETClass(CLSID.eGPSWindow, StringResources.GPS, Resources.MapWindow, "Vector.CANoe.GPS", ApplicationType.eAll);
            // Assigns a fresh mask instead of editing the current one. Starting from eAll and
            // clearing both eFile and eOffline gives the same result as &= ~(eFile | eOffline) on
            // a default mask.
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile & ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNETClass(CLSID.eC2xSecCertificateExplorer, StringResources.C2xSecCertificateExplorer, Resources.C2xSecCertificateExplorer, "Vector.CANalyzer.Wlan.CertificateExplorer", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCar2x;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile & ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNETClass(CLSID.eITSObjectManager, StringResources.ITSObjectManager, Resources.ITSStationManager, "Vector.CANalyzer.Wlan.ITSObjectManager", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCar2x;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile & ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNETClass(CLSID.eCar2xScenarioManager, StringResources.Car2xScenarioManager, Resources.ITSStationManager, "Vector.CANalyzer.Wlan.ScenarioManager", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCar2x;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile & ~ApplicationVariant.eOffline;
            clsAttributes = RegisterNETClass(CLSID.eA429Filter, StringResources.A429Filter, Resources.A429Filter, "Vector.CANalyzer.A429.FilterBlock", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eA429;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eXcpConfigurator, StringResources.XcpConfigurator, Resources.XcpConfigurator, "Vector.CANoe.XCPConfigurator", ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eXCP;
            // Built from eAll with eMultiConfig and eFile cleared, replacing whatever mask the
            // entry held before.
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eMultiConfig & ~ApplicationVariant.eFile;
            clsAttributes = RegisterNETClass(CLSID.eMultimediaWindow, StringResources.Multimedia, Resources.Video, "Vector.CANoe.Multimedia", ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll & ~ApplicationVariant.eFile;
            clsAttributes = RegisterNativeClass(CLSID.eEthernetPacketBuilder, StringResources.EthernetPacketBuilder, Resources.EthernetPacketBuilder, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eEthernet;
            clsAttributes = RegisterNativeClass(CLSID.eEthernetInteractiveGenerator, StringResources.EthernetInteractiveGenerator, Resources.EthernetInteractiveGenerator, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eEthernet;
            clsAttributes = RegisterNativeClass(CLSID.eWlanPacketBuilder, StringResources.WlanPacketBuilder, Resources.WlanPacketBuilder, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCar2x;
            // Each J1939-related native entry from here through the ISO11783 ones sets options to
            // eCAN | eJ1939, including the two GNSS entries; the two ISO11783 entries are further
            // limited to eCANoeAll.
            clsAttributes = RegisterNativeClass(CLSID.eJ1939Scanner, StringResources.J1939Scanner, Resources.J1939Scanner, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eJ1939DTCMonitor, StringResources.J1939DTCMonitor, Resources.J1939DTCMonitor, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eJ1939MemoryAccess, StringResources.J1939MemoryAccess, Resources.J1939MemoryAccess, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eJ1939OBDIMMonitor, StringResources.J1939OBDIMMonitor, Resources.J1939OBDIMMonitor, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eGNSSMonitor, StringResources.GNSSMonitor, Resources.GNSSMonitor, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eGNSSSimulator, StringResources.GNSSSimulator, Resources.GNSSSimulator, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eISO11783VirtualTerminal, StringResources.ISO11783VirtualTerminal, Resources.ISO11783VirtualTerminal, ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eISO11783TaskController, StringResources.ISO11783TaskController, Resources.ISO11783TaskController, ApplicationType.eCANoeAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCAN | ApplicationOption.eJ1939;
            clsAttributes = RegisterNativeClass(CLSID.eJ1587ParameterMonitor, StringResources.J1587ParameterMonitor, Resources.J1587ParameterMonitor, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eJ1587;
            clsAttributes = RegisterNativeClass(CLSID.eJ1587DiagnosticsMonitor, StringResources.J1587DiagnosticsMonitor, Resources.J1587DiagnosticsMonitor, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eJ1587;
            clsAttributes = RegisterNativeClass(CLSID.eCANopenScanner, StringResources.CANopenScanner, Resources.CANopenScanner, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCANopen;
            clsAttributes = RegisterNativeClass(CLSID.eCANopenInteractiveGenerator, StringResources.CANopenInteractiveGenerator, Resources.CANopenInteractiveGenerator, ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eCANopen;
            // Reassigns the window types to eAll and turns the offline flag off, while options
            // keep their eAll default.
            clsAttributes = RegisterNETClass(CLSID.eCANInteractiveGenerator, StringResources.CANIG, Resources.CANIG, "Vector.CANalyzer.CAN.InteractiveGenerator", ApplicationType.eAll);
            clsAttributes.AllowedWindowTypes = WindowType.eAll;
            clsAttributes.AvailableInOfflineMode = false;
            // Every mask and the offline flag are assigned explicitly for this entry. The variants
            // mask is set to exactly eCompact | eMultiConfig | eOffline, and
            // AvailableInOfflineMode is set to true, which matches its field default.
            clsAttributes = RegisterNETClass(CLSID.eOfflineConfig, StringResources.OfflineConfig, Resources.OfflineConfig, "Vector.CANalyzer.OfflineMode.GUI", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eAll;
            clsAttributes.AllowedApplicationTypes = ApplicationType.eAll;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eCompact | ApplicationVariant.eMultiConfig | ApplicationVariant.eOffline;
            clsAttributes.AllowedWindowTypes = WindowType.eAll;
            clsAttributes.AvailableInOfflineMode = true;
            clsAttributes = RegisterNETClass(CLSID.eFunctionBusSetup, StringResources.FunctionBusSetup, Resources.FunctionBusSetup, "Vector.CANoe.FunctionBus.GUI", ApplicationType.eCANoeAll);
            clsAttributes.AllowedWindowTypes = WindowType.eAll;
            // Like the offline configuration entry, this one assigns every property. It allows all
            // variants and window types but restricts options to eLIN and turns offline
            // availability off.
            clsAttributes = RegisterNETClass(CLSID.eLINInteractiveScheduler, StringResources.LINInteractiveScheduler, Resources.LINInteractiveScheduler, "Vector.CANalyzer.LIN.InteractiveScheduler", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eLIN;
            clsAttributes.AllowedApplicationTypes = ApplicationType.eAll;
            clsAttributes.AllowedApplicationVariants = ApplicationVariant.eAll;
            clsAttributes.AllowedWindowTypes = WindowType.eAll;
            clsAttributes.AvailableInOfflineMode = false;
            clsAttributes = RegisterNETClass(CLSID.eEthIPNetworkMonitor, StringResources.IPNetworkMonitor, Resources.IPNetworkMonitor, "Vector.CANalyzer.Ethernet.NetworkMonitor", ApplicationType.eAll);
            clsAttributes.AllowedApplicationOptions = ApplicationOption.eEthernet;
            // This is the final registration; once the constructor returns, the dictionary holds
            // every entry above with its adjusted attributes.
            clsAttributes.AllowedApplicationVariants &= ~(ApplicationVariant.eFile);
        }

        /// <summary>
        /// Leaves Assembly at its empty default, so GetClassIdByAssemblyName never returns this
        /// class. Registration happens inside the ClassAttributes constructor, not here.
        /// </summary>
        private static ClassAttributes RegisterNativeClass(CLSID classID, string name, Image imgSmall, ApplicationType allowedApplicationType = ApplicationType.eAll)
        {
            return new ClassAttributes(classID, name, imgSmall, allowedApplicationType);
        }

        /// <summary>
        /// Lowers the name with ToLowerInvariant before storing it, so "Vector.CANalyzer.Trace" is
        /// stored as "vector.canalyzer.trace" and matches any casing given to
        /// GetClassIdByAssemblyName. A null assembly throws NullReferenceException after the class
        /// is already in the dictionary.
        /// </summary>
        private static ClassAttributes RegisterNETClass(CLSID classID, string name, Image imgSmall, string assembly, ApplicationType allowedApplicationType = ApplicationType.eAll)
        {
            ClassAttributes attrs = new ClassAttributes(classID, name, imgSmall, allowedApplicationType);
            attrs.Assembly = assembly.ToLowerInvariant();
            return attrs;
        }

        /// <summary>
        /// Called by the ClassAttributes constructor. Dictionary.Add throws ArgumentException when
        /// the CLSID is already present, so each class ID can be registered only once.
        /// </summary>
        internal static void AddClass(ClassAttributes attributes)
        {
            sControlClasses.Add(attributes.ClassID, attributes);
        }

        /// <summary>
        /// Returns the dictionary's live key collection rather than a copy, so it reflects the
        /// dictionary's current contents and order.
        /// </summary>
        public static ICollection<CLSID> CLSIDs
        {
            get
            {
                return sControlClasses.Keys;
            }
        }

        /// <summary>
        /// Follows the TryGetValue pattern: it returns false and sets attributes to null for an
        /// unregistered ID, such as eUnknownClass.
        /// </summary>
        public static bool GetClassAttributes(CLSID classID, out ClassAttributes attributes)
        {
            return sControlClasses.TryGetValue(classID, out attributes);
        }

        /// <summary>
        /// Lowers the argument so that the comparison with the stored lowered names ignores case.
        /// It then walks every entry, skips entries with an empty assembly, and returns the first
        /// match or eUnknownClass. For "Vector.CANoe.TestConfigurationSetup" three CLSIDs match,
        /// and the enumeration order decides which one is returned. A null name throws
        /// NullReferenceException.
        /// </summary>
        public static CLSID GetClassIdByAssemblyName(string assemblyName)
        {
            assemblyName = assemblyName.ToLowerInvariant();
            foreach (KeyValuePair<CLSID, ClassAttributes> pair in sControlClasses)
            {
                // Without the length check, an empty assemblyName would match the first native
                // class, because its Assembly is an empty string.
                if (pair.Value.Assembly.Length != 0 && pair.Value.Assembly.Equals(assemblyName))
                {
                    return pair.Key;
                }
            }
            // This is the not-found value; eUnknownClass is not among the IDs registered in the
            // static constructor.
            return CLSID.eUnknownClass;
        }

        /// <summary>
        /// Assigned in the static constructor. It is keyed by CLSID, so a duplicate ID is rejected
        /// when it is inserted.
        /// </summary>
        private static Dictionary<CLSID, ClassAttributes> sControlClasses;
    }
}
