/*
 * Defines the numeric values a registry works with. One enum numbers each control class kind.
 * Bit-valued enums describe window kinds, application kinds, feature options and variants, so
 * callers can combine them with OR and test them with AND. A last enum gives the side where a
 * window first docks. There are no methods or state here; every member except the two in
 * DockingPosition has an explicit value, so reordering members changes no number.
 */
using System;
using System.Resources;

namespace Vector.CANalyzer.Registry
{
    /// <summary>
    /// Controlclass types.
    /// </summary>
    public enum CLSID
    {
        /// <summary>
        /// Zero is the default of any CLSID field, so an uninitialized value reads as
        /// eUnknownClass. The other kinds run from 1 to 98 with no gaps or repeats. Up to 71, the
        /// trailing comments pair a type name with each kind.
        /// </summary>
        eUnknownClass                = 0,
        eDocumentViewer              = 1,    //TextViewerType
        eWrite                       = 2,    //WriteType
        eMeasurementSetup            = 3,    //MeasurementSetupType
        eSimulationSetup             = 4,    //SimulationSetupType
        eTestModulesConfiguration    = 5,    //TestConfigurationType
        eTestUnitsConfiguration      = 6,    //TestUnitsConfigurationType
        eSymbolExplorer              = 7,    //SymbolExplorerType
        eTrace                       = 8,    //FramesViewType
        eData                        = 9,    //SignalsViewType
        eGraphics                    = 10,   //MessagesViewType
        eFrameHistogram              = 11,   //FrameHistogramType
        eBusStatistics               = 12,   //BusLoadType
        eScope                       = 13,   //ScopeType
        eStartValues                 = 14,   //StartValuesType
        eStateTracker                = 15,   //StateTrackerType
        eDebuggerTestModule          = 16,   //DebuggerTestModuleType
        eDebuggerTestconfiguration   = 17,   //DebuggerTestConfigurationType
        eDebuggerMeasurementSetup    = 18,   //DebuggerSimulationModelType
        eDebuggerSimulationSetup     = 19,   //DebuggerSimulationSetupType
        ePanel                       = 20,   //PanelViewType
        eNodePanel                   = 21,   //NodePanelType
        eVisualSequence              = 22,   //VisualSequenceType
        eSignalGenerator             = 23,   //SIGType
        eAutomationSequence          = 24,   //AutomationSequenceType
        eSimulinkViewer              = 25,   //SimulinkViewerType
        eDiagnosticConsole           = 26,   //EcuViewerType
        eDiagFaultMemory             = 27,   //FaultMemoryType
        eDiagOBD                     = 28,   //DiagOBDType
        eDiagBasicDiagnostic         = 29,   //DiagBasisEditorType
        eDiagSessionControl          = 30,   //DiagSessionControlType
        eTestModule                  = 31,   //TestModuleType
        eTestConfiguration           = 32,   //TestConfigurationType
        eInteractiveGenerator        = 33,   //CANInteractiveGeneratorType,
        eMOSTInteractiveGenerator    = 34,   //MOSTInteractiveGeneratorType
        eMOSTState                   = 35,   //MOSTStateType
        eMOSTAudio                   = 36,   //MOSTAudioType
        eMOSTCentralRegistry         = 37,   //MOSTCentralRegistryType
        eMOSTStress                  = 38,   //MOSTStressType
        eMOSTExplorer                = 39,   //MOSTExplorerType
        eMOSTSytemViewer             = 40,   //MOSTSystemViewerType
        eMOSTFBlockMonitor           = 41,   //FBlockViewType
        eLINMaster                   = 42,   //LINMasterType
        eLINNetworkManagement        = 43,   //LINNmType
        eLINStressIG                 = 44,   //LINStressIGType
        eLINDisturbance              = 45,   //LINDisturbanceType
        eLINStatistics               = 46,   //LINStatisticsType
        eLINFilter                   = 47,   //LINFilterType
        eLINSlaveConformanceTester   = 48,   //LINConformanceTestType
        eFRFramePanel                = 49,   //FrPanelType
        eFRPDUPanel                  = 50,   //FrPduPanelType
        eFRClusterMonitor            = 51,   //FrMonitorType
        eFRStatistics                = 52,   //FrStatisticsType
        eFRFilter                    = 53,   //FrFilterType
        eCANStatistics               = 54,   //CanStatisticsType
        eCANFilter                   = 55,   //CanFilterType
        eJ1939Filter                 = 56,   //J1939FilterType
        eJ1587Filter                 = 57,   //J1587FilterType
        eIPFilter                    = 58,   //IPFilterType
        eAFDXFilter                  = 59,   //AfdxFilterType
        eAFDXInteractiveGenerator    = 60,   //AfdxInteractiveGeneratorType
        eAFDXStatistics              = 61,   //AfdxStatisticsType
        eMapWindow                   = 62,   //MapWindowType,
        eGPSWindow                   = 63,   //GpsWindowType,
        ePlugIn                      = 64,   //PlugInType
        ePlugInSimulationSetup       = 65,   //PlugInSimulationSetupType
        eVTSystemControl             = 66,   //VTSystemControlType
        eDatabaseManagement          = 67,   //DatabaseWindowType
        eTestTrace                   = 68,   //TestTraceType
        eC2xSecCertificateExplorer   = 69,   //CertExplorerType
        eITSObjectManager            = 70,   //ItsObjManagerType
        eCar2xScenarioManager        = 71,   //CAR2XScenarioWindowType
        /// <summary>
        /// From here on no type name is paired. A new kind takes the next free number, 99, because
        /// every value from 0 to 98 is already used once.
        /// </summary>
        eA429Filter                  = 72,
        eXcpConfigurator             = 73,
        eMultimediaWindow            = 74,
        eEthernetPacketBuilder       = 75,
        eEthernetInteractiveGenerator= 76,
        eWlanPacketBuilder           = 77,
        eJ1939Scanner                = 78,
        eJ1939DTCMonitor             = 79,
        eJ1939MemoryAccess           = 80,
        eJ1939OBDIMMonitor           = 81,
        eGNSSMonitor                 = 82,
        eGNSSSimulator               = 83,
        eISO11783VirtualTerminal     = 84,
        eISO11783TaskController      = 85,
        eJ1587ParameterMonitor       = 86,
        eJ1587DiagnosticsMonitor     = 87,
        eCANopenScanner              = 88,
        eCANopenInteractiveGenerator = 89,
        eCANInteractiveGenerator     = 90,
        eA429InteractiveGenerator    = 91,
        eTestSetupTraces             = 92,
        eTestSetupTestConfigurations = 93,
        eOfflineConfig               = 94,
        eFunctionBusSetup            = 95,
        eDiagnosticParameterWindow   = 96,
        eLINInteractiveScheduler     = 97,
        eEthIPNetworkMonitor         = 98,
    }

    #region FlagEnum Window Types

    /// <summary>
    /// With [Flags], formatting prints a combined value as member names, so 0x06 formats as
    /// "eDocking, eStandard" instead of a number.
    /// </summary>
    [Flags()]
    public enum WindowType
    {
        /// <summary>
        /// eMDIWindow is an alias with the same value 0x01. The two names compare equal, so either
        /// works in tests.
        /// </summary>
        eMDI        = 0x01, eMDIWindow = eMDI,
        eDocking    = 0x02,
        eStandard   = 0x04,
        /// <summary>
        /// eAll is 0x01 | 0x02 | 0x04 = 0x07. Test membership with (value &amp; bit) != 0 rather
        /// than equality, because a combined value never equals a single bit.
        /// </summary>
        eAll        = 0x07
    }
    #endregion

    #region FlagEnum Application Types

    [Flags()]
    public enum ApplicationType
    {
        /// <summary>
        /// eNone is zero, so HasFlag(eNone) is true for every value. Check for it with equality
        /// instead.
        /// </summary>
        eNone     = 0x00,
        eCANalyzer= 0x01,
        eCANoe    = 0x02,
        eCANoeLt  = 0x04,

        /// <summary>
        /// This is the second and third bits together: 0x02 | 0x04 = 0x06. Testing (value &amp;
        /// eCANoeAll) != 0 matches either bit alone.
        /// </summary>
        eCANoeAll = 0x06,
        /// <summary>
        /// This group has one member, so it has the same number, 0x01, as its single bit, and the
        /// two names are interchangeable.
        /// </summary>
        eCANalyzerAll = 0x01,
        /// <summary>
        /// eAll is 0x01 | 0x02 | 0x04 = 0x07, the union of both groups above.
        /// </summary>
        eAll      = 0x07
    }

    /// <summary>
    /// Each member is a distinct power of two, from 0x01 to 0x8000, so options can be ORed together
    /// even though there is no [Flags] attribute. Without it, ToString on a combination such as
    /// 0x03 prints the number, not member names.
    /// </summary>
    public enum ApplicationOption
    {
        eNone       = 0x00,
        eCAN        = 0x01,
        eJ1939      = 0x02,
        eISO11783   = 0x04,
        eCANaero    = 0x08,
        eCANopen    = 0x10,
        eLIN        = 0x20,
        eMOST       = 0x40,
        eFlexRay    = 0x80,
        eJ1587      = 0x100,
        eEthernet   = 0x200,
        eCar2x      = 0x400,
        eAFDX       = 0x800,
        eA429       = 0x1000,
        eXCP        = 0x2000,
        eAMD        = 0x4000,
        eScope      = 0x8000,
        /// <summary>
        /// eAll = 0xFFFF is exactly the sixteen option bits. A seventeenth option at 0x10000 would
        /// fall outside it unless eAll is widened.
        /// </summary>
        eAll        = 0xFFFF,
    }

    /// <summary>
    /// Like the options, variants are single power-of-two bits combined by OR without a [Flags]
    /// attribute, so combined values format as plain numbers.
    /// </summary>
    public enum ApplicationVariant
    {
        eNone           = 0x00,
        eCANoePro       = 0x01,
        eCANoeRun       = 0x02,
        eCANoePex       = 0x04,
        eCANalyzerPro   = 0x08,
        eCANalyzerFun   = 0x10,
        eCANalyzerExp   = 0x20,
        /// <summary>
        /// The bits from here to eFile are single bits like the ones above, so a value can hold any
        /// mix of them, for example 0x48 for eCANalyzerPro together with eCompact.
        /// </summary>
        eCompact        = 0x40,
        eMultiConfig    = 0x80,
        eOffline        = 0x100,
        eFile           = 0x200,
        /// <summary>
        /// eAll is the OR of the ten variant bits (0x01 through 0x200 gives 0x3FF); an eleventh
        /// variant needs eAll widened to stay complete.
        /// </summary>
        eAll            = 0x3FF,
    }
    #endregion

    /// <summary>
    /// Where a window first docks; kinds that set no position keep None.
    /// </summary>
    public enum DockingPosition
    {
        /// <summary>
        /// None is declared first and has no explicit value, so it is 0, the default of any unset
        /// DockingPosition. Left follows as 1.
        /// </summary>
        None,
        Left
    }
}
