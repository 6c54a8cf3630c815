/*
 * Runs a hidden, tray-resident window that turns hotkey and power messages into on-screen
 * overlays, registry settings and calls into QuabeDorDLL. The constructor reads the OS, BIOS, EC
 * and processor details, fills in any missing registry defaults and builds the overlay forms. Load
 * then unlocks the hardware buttons, applies the stored brightness and screen-off setting, and
 * starts a second thread that runs its own message loop for FormQuabeDorHook. WndProc sends each
 * custom message to an overlay, to Process_Execute or to the battery panels, and the panel click
 * handlers store the F-button and Config choices in the registry. A one-second timer counts down
 * timeOfHideForm and timeOfClearBrightnessCount, and the static isDCCharging and nBIOSVersion
 * steer branches across the class.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GUIComponentLib;

namespace QuabeDor
{
    public class FormMain : BGForm
    {
        /// <summary>
        /// Loaded by GetSerialNumber from the serial-number file or from the registry, and shown as
        /// the fourth field of the version overlay.
        /// </summary>
        private string _SerialNumber = "";

        //　[0] : 大版本号
        //　[1] : 中版本号
        //　[2] : 小版本号
        private uint[] QuabeDorVersion = new uint[] { 3, 0, 9 };

        // Window messages
        private const int WM_POWERBROADCAST = 0x0218;
        /// <summary>
        /// Standard Windows power-broadcast event codes; WndProc reads them from WParam when
        /// WM_POWERBROADCAST arrives.
        /// </summary>
        private const int PBT_APMSUSPEND = 4;
        private const int PBT_APMSTANDBY = 5;
        private const int PBT_APMRESUMECRITICAL = 6;
        private const int PBT_APMRESUMESUSPEND = 7;
        private const int PBT_APMRESUMESTANDBY = 8;
        private const int PBT_APMBATTERYLOW = 9;
        private const int PBT_APMPOWERSTATUSCHANGE = 10;
        private const int PBT_APMRESUMEAUTOMATIC = 18;
        private const int PBT_POWERSETTINGCHANGE = 0x8013;

        // QuabeDor messages
        private const int WM_HOTKEYBRIGHTNESSADD = 32784;
        /// <summary>
        /// Custom message IDs that arrive through WndProc. The brightness handler accepts
        /// WM_HOTKEYBRIGHTNESSADD through WM_HOTKEYBRIGHTNESSADD + 8 (32784 to 32792), so no other
        /// ID may be placed in that range.
        /// </summary>
        private const int WM_HOTKEYVOLUME_MUTE = 32800;
        private const int WM_HOTKEYWIRELESSOFF = 32801;
        private const int WM_HOTKEYWIRELESSON = 32802;
        private const int WM_HOTKEYBLUETOOTHOFF = 32803;
        private const int WM_HOTKEYBLUTOOTHON = 32804;
        private const int WM_HOTKEYVOLUME_UP = 32805;
        private const int WM_HOTKEYVOLUME_DOWN = 32806;
        private const int WM_HOTKEYNETWORK_ARROW_UP = 32808;
        private const int WM_HOTKEYNETWORK_ARROW_DOWN = 32809;
        private const int WM_HOTKEYNETWORK_ARROW_ENTER = 32810;
        private const int WM_HOTKEYNETWORK_ARROW_LEFT = 32811;
        private const int WM_HOTKEYNETWORK_ARROW_RIGHT = 32812;
        private const int WM_WIRELESSPOWER = 32815;
        private const int WM_HOTKEYFUNCTIONSELECTION = 32817;
        private const int WM_HOTKEYF1S = 32818;
        private const int WM_HOTKEYF1L = 32819;
        private const int WM_HOTKEYF2S = 32820;
        private const int WM_HOTKEYF2L = 32821;
        private const int WM_HOTKEYF3S = 32822;
        private const int WM_HOTKEYF3L = 32823;
        private const int WM_HOTKEYBATTERYLOW = 32824;
        private const int WM_HOTKEYBATTERYLOW_WARM_SWAP = 32825;
        private const int WM_HOTKEYBATTERYLOW_SMALLBATTERY = 32826;
        private const int WM_SHOWBATTERYINFOMATION = 32827;
        private const int WM_SHOWBATTERYINFOMATION_EXTEND = 32828;
        private const int WM_SHOWBATTERYINFOMATION_HOTSWAP = 32829;
        private const int WM_HOTKEYBATTERYSWAPERROR = 32830;
        private const int WM_VERSIONBTCLICK = 32831;
        private const int WM_VERSIONBTCANNEL = 32832;
        private const int WM_SCREENBTLOCK = 32833;
        private const int WM_SCREENBTUNLOCK = 32834;
        private const int WM_HOTKEYBATTERYCURRENTOVERLAY = 32835;

        /// <summary>
        /// Lookup tables filled by InitializeHashTable. IN tables map a BGBox.Index to a name and
        /// NI tables map the name back, so each IN/NI pair must stay mirrored and must match the
        /// Index values set in InitializeComponent.
        /// </summary>
        private Hashtable INMapping_FunctionButton;
        private Hashtable NIMapping_FunctionButton;
        private Hashtable INMapping_FunctionSelection;
        private Hashtable NIMapping_FunctionSelection;
        private Hashtable INMapping_ConfigPerformance;
        private Hashtable NIMapping_ConfigPerformance;

        /// <summary>
        /// Persists the F-button assignments, the Config mode, the rotation state, the per-source
        /// brightness levels and the serial number under string keys.
        /// </summary>
        private QuabeDorRegistry registryHandler;
        private QuabeDorWMIInformation wmiHandler;
        /// <summary>
        /// Set to null by InitializeBarCode when no 1D scanner is supported; null means "no
        /// scanner" for InitializeRegistry and Process_Execute.
        /// </summary>
        private QuabeDorBarCode barCode;
        /// <summary>
        /// Set to null by InitializeBarCode2D when unsupported; MainForm_FormClosing closes it only
        /// when it is non-null.
        /// </summary>
        private QuabeDorBarCode2D barCode2D;
        /// <summary>
        /// Runs InitializeQuabeDorHook. It is not a background thread, so MainForm_FormClosing ends
        /// the process with Environment.Exit and Dispose aborts the thread.
        /// </summary>
        private Thread threadQuabeDorHook;

        /// <summary>
        /// Non-null only while the screen lock bar is up. The resume branch of WndProc keeps the
        /// menu button locked while it is set, and CloseScreenLockHandler resets it to null.
        /// </summary>
        private ScreenUnlockBarForm screenUnlockBarForm;
        /// <summary>
        /// Toggled by bgBoxF1ApplicationVirtualMouse_Click: created on one click, disposed and set
        /// to null on the next.
        /// </summary>
        private FormVirtualMouse virtualMouseForm;

        /// <summary>
        /// Created lazily in the catch block of aboutQuabeDorToolStripMenuItem_Click.
        /// </summary>
        private FormAbout aboutForm;
        private FormQuabeDorHook formQuabeDorHook;
        private FormBrightness formBrightness;
        private FormVolume formVolume;
        private FormBatteryOne formBatteryOne;
        private FormBatteryTwo formBatteryTwo;
        private FormVersion formVersion;
        private FormLock formLock;
        private FormWLBT formWLBT;
        /// <summary>
        /// Exactly one of formNetworkLED and formNetwork is created, chosen by nBIOSVersion &gt;=
        /// 300, and every use repeats that test; the other field stays null.
        /// </summary>
        private FormNetworkLED formNetworkLED;
        private FormNetwork formNetwork;

        /// <summary>
        /// Set from WMI in InitializeWMIHandler and compared against the literal strings "VISTA"
        /// and "2000" to choose registry defaults, file paths and whether power-status changes are
        /// handled.
        /// </summary>
        private string OSName;
        /// <summary>
        /// Compared against "VIA" (extra initialise and finalise calls) and "INTEL" (rotation API
        /// choice).
        /// </summary>
        private String ProcessorName;

        /// <summary>
        /// Set to false in InitializeWinIO; the warm-swap panel in
        /// bgBoxFunctionButtonFunctionSelection_Click is shown only when this is true and F3L is
        /// clicked.
        /// </summary>
        private bool isSupportWarmSwap;
       
        /// <summary>
        /// Power source flag shared through the class as a static. When it is true, brightness is
        /// read from and written to BatteryBrightnessLevel; otherwise ACBrightnessLevel is used.
        /// </summary>
        public static bool isDCCharging;
        /// <summary>
        /// Previous value of isDCCharging. PBT_APMPOWERSTATUSCHANGE compares against it to detect a
        /// real switch between battery and AC.
        /// </summary>
        public static bool isDCChargingTmp;

        /// <summary>
        /// Re-entry guard for the webcam action in Process_Execute; set to true there before
        /// FormCamera.SwitchFormCamera is called.
        /// </summary>
        public static bool IsInitializingCamera;

        /// <summary>
        /// BIOS version as one number, for example 305. It stays 0 if parsing fails, and 300 or
        /// more selects FormNetworkLED over FormNetwork everywhere.
        /// </summary>
        public static uint nBIOSVersion;

        /// <summary>
        /// Three EC version digits filled by InitializeWinIO and joined without separators for the
        /// version overlay.
        /// </summary>
        private uint[] ECVersion;
        private uint[] BIOSVersion;
        /// <summary>
        /// Holds the WMI battery list only while one of the battery-information messages is
        /// handled; it is cleared and set to null right after use.
        /// </summary>
        private System.Collections.Generic.List<string> batteryInformation;

        /// <summary>
        /// Timer ticks left before HideForm runs. 0 means no pending hide, and with the timer's
        /// 1000 ms interval a value of 10 hides the form about ten seconds later.
        /// </summary>
        private int timeOfHideForm;
        /// <summary>
        /// Timer ticks left before QuabeDorDLL.BrightnessClearCount runs. Brightness and
        /// power-setting messages reset it to 3.
        /// </summary>
        private int timeOfClearBrightnessCount;
        /// <summary>
        /// Function button whose assignment the selection panel is editing.
        /// bgBoxFunctionSelection_Click reads its Index to choose the registry key, so it must be
        /// set before that handler runs.
        /// </summary>
        private BGBox selectingFunctionButton;

        /// <summary>
        /// Reset to false at the top of every WndProc call and set only when the power-status
        /// branch sees the power source change.
        /// </summary>
        private bool DC_Changed;

//////////////////////////////////////////////////////////////////////////
        ///
        /// MainForm
        /// 
//////////////////////////////////////////////////////////////////////////
        public FormMain()
        {                  
            // Runs first so isDCCharging and isDCChargingTmp hold the real power source before any
            // brightness logic reads them.
            InitializeDCCharging();
            InitializeCulture();
            // The mapping tables must exist before Load, because AppliedScreenOff and the click
            // handlers index them.
            InitializeHashTable();
            // Both scanner probes must run before InitializeRegistry, which forces or clears the
            // "barcode" assignment on F3S depending on whether either scanner object survived.
            InitializeBarCode();
            InitializeBarCode2D();
            // Must come before InitializeVIA, InitializeRegistry and InitializeSelfComponent: it
            // sets ProcessorName, OSName (also copied to QuabeDorDLL.OSName) and nBIOSVersion, and
            // those methods branch on them.
            InitializeWMIHandler();
            InitializeVIA();
            // Needs OSName for the F1L default, and it creates registryHandler, which every later
            // registry access uses.
            InitializeRegistry();
            InitializeWinIO();

            // InitializeSelfComponent builds the overlay forms after the designer controls exist.
            // GetSerialNumber comes last because it needs registryHandler and the OS name that
            // QuabeDorDLL now holds.
            InitializeComponent();
            // Creates the overlay forms. It needs registryHandler and nBIOSVersion, so it must
            // stay after InitializeRegistry and InitializeWMIHandler.
            InitializeSelfComponent();
            GetSerialNumber();
        }

        private void MainForm_Load(Object sender, EventArgs e)
        {
            // Calls the base class background handler directly with a null sender so the
            // background is redrawn once before the form is used.
            RefreshGUI();
            // This ends any other running QuabeDor_HH process before the buttons are unlocked and
            // the hook starts.
            KillProcess();
            UnlockFunctionButton();
            UnlockMenuButton();
            // Uses this.Handle, so it runs in Load once the window handle exists; AppliedScreenOff
            // then reapplies the screen-off value for the stored Config mode.
            AppliedBrightness();
            AppliedScreenOff();
            this.ShowNotifyIcon();
            // Starts the hook thread last, after the hardware buttons are unlocked and the stored
            // settings are applied.
            InitializeHook();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception is swallowed. If one step throws, the steps after it, including
            // Environment.Exit, are skipped.
            try
            {
                if (this.ProcessorName.Equals( "VIA" ))
                {
                    // Balances the QuabeDorDLL.VIA_Initialize call made by InitializeVIA under the
                    // same processor test.
                    QuabeDorDLL.VIA_Finalize();
                }
                // Leaves the function button locked and the menu button unlocked, the opposite of
                // the state MainForm_Load set for the function button.
                QuabeDorDLL.WinIO_FunctionButtonLock();
                QuabeDorDLL.WinIO_MenuButtonUnlock();
                if (barCode2D != null)
                {
                    barCode2D.Close();
                }
                QuabeDorDLL.DeinitBrightness();
                // Ends the whole process, including the foreground hook thread that runs its own
                // Application.Run loop.
                Environment.Exit(0);
            }
            catch { }
        }

        private void InitializeDCCharging()
        {         
            // The same value is copied to isDCChargingTmp so the first power-status change
            // compares against the state seen at startup.
            FormMain.isDCCharging = QuabeDorDLL.IsDCCharging();
            FormMain.isDCChargingTmp = FormMain.isDCCharging;
        }

        private void InitializeCulture()
        {
            // Resource lookups then follow the culture of the thread that builds the form.
            QuabeDor.Properties.Resources.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        }

        private void InitializeHashTable()
        {
            // Function-button table: indexes 0 to 5 are the three F keys in short and long presses
            // and 6 is Config, matching the BGBox.Index values of the function-button boxes. The
            // lock box has Index 7 and is not in this table. The names double as registry keys.
            INMapping_FunctionButton = new Hashtable();
            INMapping_FunctionButton.Add( 0, "F1S" );
            INMapping_FunctionButton.Add( 1, "F1L" );
            INMapping_FunctionButton.Add( 2, "F2S" );
            INMapping_FunctionButton.Add( 3, "F2L" );
            INMapping_FunctionButton.Add( 4, "F3S" );
            INMapping_FunctionButton.Add( 5, "F3L" );
            INMapping_FunctionButton.Add( 6, "Config" );

            NIMapping_FunctionButton = new Hashtable();
            NIMapping_FunctionButton.Add( "F1S", 0 );
            NIMapping_FunctionButton.Add( "F1L", 1 );
            NIMapping_FunctionButton.Add( "F2S", 2 );
            NIMapping_FunctionButton.Add( "F2L", 3 );
            NIMapping_FunctionButton.Add( "F3S", 4 );
            NIMapping_FunctionButton.Add( "F3L", 5 );
            NIMapping_FunctionButton.Add( "Config", 6 );

            // Selection table: indexes match the BGBox.Index of the selection boxes. 12 ("Browse")
            // stands for a custom file path, and 15 ("barcode") has no selection box;
            // bgBoxFunctionButtonFunctionSelection_Click shows the scanner panel for it instead.
            INMapping_FunctionSelection = new Hashtable();
            INMapping_FunctionSelection.Add(  0, "Outlook" );
            INMapping_FunctionSelection.Add(  1, "InternetExplorer" );
            INMapping_FunctionSelection.Add(  2, "MediaPlayer" );
            INMapping_FunctionSelection.Add(  3, "MyDocument" );
            INMapping_FunctionSelection.Add(  4, "Calculator" );
            INMapping_FunctionSelection.Add(  5, "Tab" );
            INMapping_FunctionSelection.Add(  6, "Delete" );
            INMapping_FunctionSelection.Add(  7, "Enter" );
            INMapping_FunctionSelection.Add(  8, "PageUp" );
            INMapping_FunctionSelection.Add(  9, "PageDown" );
            INMapping_FunctionSelection.Add( 10, "Left" );
            INMapping_FunctionSelection.Add( 11, "Right" );
            INMapping_FunctionSelection.Add( 12, "Browse" );
            INMapping_FunctionSelection.Add( 13, "ResolutionUp" );
            INMapping_FunctionSelection.Add( 14, "ResolutionDown" );
            INMapping_FunctionSelection.Add( 15, "barcode" );
            INMapping_FunctionSelection.Add( 16, "WirelessUtility" );
            INMapping_FunctionSelection.Add( 17, "WebcamSplash" );

            // Reverse lookup used to find which selection box to highlight for a stored name. A
            // name not found here is treated as a browsed file path.
            NIMapping_FunctionSelection = new Hashtable();
            NIMapping_FunctionSelection.Add( "Outlook" ,        0 );      
            NIMapping_FunctionSelection.Add( "InternetExplorer",1 );
            NIMapping_FunctionSelection.Add( "MediaPlayer" ,2 );
            NIMapping_FunctionSelection.Add( "MyDocument",3 );      
            NIMapping_FunctionSelection.Add( "Calculator",        4 );
            NIMapping_FunctionSelection.Add( "Tab",5 );
            NIMapping_FunctionSelection.Add( "Delete",      6 );   
            NIMapping_FunctionSelection.Add( "Enter",         7 );
            NIMapping_FunctionSelection.Add( "PageUp",8 );
            NIMapping_FunctionSelection.Add( "PageDown",9 );
            NIMapping_FunctionSelection.Add( "Left",          10 );
            NIMapping_FunctionSelection.Add( "Right",11 );
            NIMapping_FunctionSelection.Add( "Browse",12 );
            NIMapping_FunctionSelection.Add( "ResolutionUp",13 );
            NIMapping_FunctionSelection.Add( "ResolutionDown",14 );
            NIMapping_FunctionSelection.Add( "barcode",15 );
            NIMapping_FunctionSelection.Add( "WirelessUtility",16 );
            NIMapping_FunctionSelection.Add( "WebcamSplash",17 );

            // Config modes 0 to 4. Only 0 to 3 set brightness and a screen-off value; 4 opens the
            // power control panel.
            INMapping_ConfigPerformance = new Hashtable();
            INMapping_ConfigPerformance.Add( 0, "Extreme" );
            INMapping_ConfigPerformance.Add( 1, "High" );
            INMapping_ConfigPerformance.Add( 2, "Office" );
            INMapping_ConfigPerformance.Add( 3, "Saving" );
            INMapping_ConfigPerformance.Add( 4, "PowerManagement" );
            
            // AppliedScreenOff and bgBoxFunctionButtonConfigPerformance_Click unbox the result of
            // this lookup with (int). A stored Config string not in this table returns null, and
            // the cast then throws.
            NIMapping_ConfigPerformance = new Hashtable();
            NIMapping_ConfigPerformance.Add( "Extreme" ,        0 );
            NIMapping_ConfigPerformance.Add( "High",            1 );
            NIMapping_ConfigPerformance.Add( "Office" ,        2 );
            NIMapping_ConfigPerformance.Add( "Saving" ,        3 );
            NIMapping_ConfigPerformance.Add( "PowerManagement", 4);
        }

        private void InitializeBarCode()
        {
            // Keeps the scanner object only if the device reports support; otherwise the field
            // becomes null, which later code reads as "no 1D scanner".
            barCode = new QuabeDorBarCode();
            if ( !barCode.IsSupportBarCode() )
            {
                barCode = null;
            }
        }    

        private void InitializeBarCode2D()
        {
            barCode2D = new QuabeDorBarCode2D();
            if ( !barCode2D.IsSupportBarCode2D )
            {
                // Closed before being dropped so an unsupported 2D scanner object does not stay
                // open.
                barCode2D.Close();
                barCode2D = null;
            }
        }

        private void InitializeRegistry()
        {
            String s = "";
                      
            // Each key below is written only when RegistryRead reports it missing, so values the
            // user already chose are kept. The F3S "barcode" handling at the end is the exception
            // and runs on every start.
            registryHandler = new QuabeDorRegistry();

            if ( !registryHandler.RegistryRead("F1S", ref s) )
            {
                registryHandler.RegistryWrite( "F1S", "MouseDisable" );
            }
            if ( !registryHandler.RegistryRead("F1L", ref s) )
            {
                // The default for F1L depends on the OS name, which InitializeWMIHandler must
                // already have set.
                if ( this.OSName.Equals("VISTA") )
                {
                    registryHandler.RegistryWrite( "F1L", "InternetExplorer" );
                }
                else
                {
                    registryHandler.RegistryWrite( "F1L", "Outlook" );
                }
            }
            if ( !registryHandler.RegistryRead("F2S", ref s) )
            {
                registryHandler.RegistryWrite( "F2S", "InternetExplorer" );
            }
            if ( !registryHandler.RegistryRead("F2L", ref s) )
            {
                registryHandler.RegistryWrite("F2L", "MediaPlayer");
            }
            if ( !registryHandler.RegistryRead("F3S", ref s) )
            {
                registryHandler.RegistryWrite("F3S", "MyDocument");
            }
            if ( !registryHandler.RegistryRead("F3L", ref s) )
            {
                registryHandler.RegistryWrite("F3L", "Calculator");
            }
            if ( !registryHandler.RegistryRead("Config", ref s) )
            {
                registryHandler.RegistryWrite("Config", "Extreme");
            }
            if ( !registryHandler.RegistryRead("RotationState", ref s) )
            {
                registryHandler.RegistryWrite( "RotationState", "1" );
            }
            if ( !registryHandler.RegistryRead("BatteryBrightnessLevel", ref s) )
            {
                // Brightness levels run from 0 to 8, matching the nine brightness messages WndProc
                // accepts. The defaults are 4 on battery and 8 on AC.
                registryHandler.RegistryWrite( "BatteryBrightnessLevel", "4" );
            }
            if ( !registryHandler.RegistryRead("ACBrightnessLevel", ref s) )
            {
                registryHandler.RegistryWrite("ACBrightnessLevel", "8");
            }
            if ( !registryHandler.RegistryRead("SerialNumber", ref s) )
            {
                registryHandler.RegistryWrite("SerialNumber", "");
            }   
            // When any scanner is present, F3S is overwritten with "barcode" on every start,
            // replacing the user's choice. Without a scanner, a leftover "barcode" value is
            // changed back to "MyDocument" so F3S never points at a missing device.
            if ( barCode != null || barCode2D != null )
            {
                registryHandler.RegistryWrite( "F3S", "barcode" );
            }
            else
            {
                registryHandler.RegistryRead("F3S", ref s);
                if (s.Equals("barcode"))
                {
                    registryHandler.RegistryWrite("F3S", "MyDocument");
                }
            }     
        }
 
        private void InitializeWMIHandler()
        {
            String s = "";

            // Allocated before parsing so it stays {0,0,0} when the BIOS string cannot be parsed.
            this.BIOSVersion = new uint[ 3 ];
			wmiHandler = new QuabeDorWMIInformation();
            this.OSName = wmiHandler.GetWMI_OSName();
            // Shared with QuabeDorDLL because GetSerialNumber reads the OS name from there.
            QuabeDorDLL.OSName = OSName;
			s = wmiHandler.GetWMI_BIOSVersion();
			try
			{
				// Trims the string, drops its first character and parses the rest as an unsigned
				// number. A remainder of "305" gives v = 305 and BIOSVersion {3, 0, 5}. On failure
				// the catch leaves nBIOSVersion at 0, which selects the FormNetwork path.
				s = s.Trim().Remove(0, 1);
				UInt32 v = Convert.ToUInt32( s ); 
				FormMain.nBIOSVersion = v;
                // Splits v into hundreds, tens and units. With v = 1234 the first entry becomes
                // 12, so the joined version string has four digits.
                this.BIOSVersion[ 0 ] = v / 100;
                this.BIOSVersion[ 1 ] = (v / 10) % 10;
                this.BIOSVersion[ 2 ] = v % 10;
			}
			catch { }
            // Read last; InitializeVIA and the rotation and close handlers compare it against
            // literal processor names.
            this.ProcessorName = wmiHandler.GetWMI_ProcessorName();
        }

        private void InitializeVIA()
        {
            if ( this.ProcessorName.Equals( "VIA" ) )
            {
                QuabeDorDLL.VIA_Initialize();
            }
        }

        private void InitializeWinIO()
        {
            this.ECVersion = new uint[ 3 ];
            // Each call returns one EC version byte. The loop below treats these as digit
            // characters.
            QuabeDorDLL.WinIO_GetECVersion1( out this.ECVersion[ 0 ] );
            QuabeDorDLL.WinIO_GetECVersion2( out this.ECVersion[ 1 ] );
            QuabeDorDLL.WinIO_GetECVersion3( out this.ECVersion[ 2 ] );
            for ( int i = 0; i < 3; i++ )
            {
                // Subtracting 48, the character code of '0', turns a digit character into its
                // value, so '3' (51) becomes 3. A byte below 48 wraps around, because the array is
                // unsigned.
                this.ECVersion[ i ] = this.ECVersion[ i ] - 48;
            }
            this.isSupportWarmSwap = false;
        }

        private void InitializeSelfComponent()
        {
            // Each overlay is created once here and reused; HideOthersForm hides all of them
            // except the one being shown.
            formBrightness = new FormBrightness();
            formVolume = new FormVolume();
            formBatteryOne = new FormBatteryOne();
            formBatteryTwo  = new FormBatteryTwo();
            formVersion = new FormVersion( this.registryHandler );
            formLock = new FormLock();
            formWLBT = new FormWLBT();
            // Only one network overlay is built. Every later use repeats this nBIOSVersion test,
            // so changing the threshold here means changing it at every use.
            if ( nBIOSVersion >= 300 )
            {
                formNetworkLED = new FormNetworkLED( this.registryHandler );
            }
            else
            {
                formNetwork = new FormNetwork( this.registryHandler );
            }
        }
    
        private void InitializeHook()
        {
            // The hook form gets its own thread and message loop so its message processing is
            // separate from this form's UI thread.
            threadQuabeDorHook = new Thread(new ThreadStart( InitializeQuabeDorHook ));
            threadQuabeDorHook.Start();
        }

        private void InitializeQuabeDorHook()
        {
            try
            {
                // Made invisible, left off the taskbar and set fully transparent before
                // Application.Run, so the hook form never appears on screen. Any exception ends
                // the thread quietly.
                formQuabeDorHook = new FormQuabeDorHook(false, true, false);
                formQuabeDorHook.ShowInTaskbar = false;
                formQuabeDorHook.Visible = false;
                formQuabeDorHook.Opacity = 0;
                Application.Run(formQuabeDorHook);
            }
            catch { }
        }

        private void RefreshGUI()
        {
            base.BackgroundForm_BackgroundImageChanged(null, new EventArgs());
        }

        private void KillProcess()
        {
            QuabeDorFunction.Process_KillDuplicate("QuabeDor_HH");
        }

        private void UnlockFunctionButton()
        {
            QuabeDorDLL.WinIO_FunctionButtonUnlock();
        }

        private void UnlockMenuButton()
        {
            QuabeDorDLL.WinIO_MenuButtonUnlock();
        }

        private void ShowNotifyIcon()
        {
            // The tray icon is the user's entry point: a double-click or the context menu calls
            // SwitchShowHideForm.
            this.notifyIcon.Visible = true;
        }

        private void AppliedBrightness()
        {
            string s = "";
            // Chooses the stored level for the current power source. InitializeRegistry guarantees
            // a value exists, but a non-numeric value makes uint.Parse throw.
            if (FormMain.isDCCharging)
            {
                registryHandler.RegistryRead("BatteryBrightnessLevel", ref s);
            }
            else
            {
                registryHandler.RegistryRead("ACBrightnessLevel", ref s);
            }
            QuabeDorDLL.InitBrightness(this.Handle, uint.Parse(s));
        }

        private void AppliedScreenOff()
        {
            string s = "";
            registryHandler.RegistryRead("Config", ref s);
            // Sends the same values that bgBoxConfigPerformance_Click uses for modes 0 to 3 (0,
            // 900, 300, 60), so the two places must be kept in sync. Mode 4 matches no case and
            // leaves the screen-off setting alone.
            switch ((int)this.NIMapping_ConfigPerformance[ s ])
            {
                case 0:
                    // Extreme
                    QuabeDorDLL.SetQuabeDorScreenOffTime(0);
                    break;
                case 1:
                    // High
                    QuabeDorDLL.SetQuabeDorScreenOffTime(900);
                    break;
                case 2:
                    // Office
                    QuabeDorDLL.SetQuabeDorScreenOffTime(300);
                    break;
                case 3:
                    // Saving
                    QuabeDorDLL.SetQuabeDorScreenOffTime(60);
                    break;
            }
        }

        protected override void WndProc(ref Message m)
        {
            int nLevel;
            string s = "";
            string[] sInformation;
            string s2 = "";

            // Cleared for every message so only a power-status change handled in this same call
            // can set it.
            this.DC_Changed = false;
                 
            switch (m.Msg)
            {
                // Brightness_Add ==============================================
                case WM_HOTKEYBRIGHTNESSADD:
                case WM_HOTKEYBRIGHTNESSADD + 1:
                case WM_HOTKEYBRIGHTNESSADD + 2:
                case WM_HOTKEYBRIGHTNESSADD + 3:
                case WM_HOTKEYBRIGHTNESSADD + 4:
                case WM_HOTKEYBRIGHTNESSADD + 5:
                case WM_HOTKEYBRIGHTNESSADD + 6:
                case WM_HOTKEYBRIGHTNESSADD + 7:
                case WM_HOTKEYBRIGHTNESSADD + 8:
                    // The message ID encodes the new level: WM_HOTKEYBRIGHTNESSADD + 5 gives
                    // nLevel 5. The level is saved under the key for the current power source, and
                    // the clear-count timer is restarted at 3 ticks.
                    this.timeOfClearBrightnessCount = 3;
                    nLevel = m.Msg - WM_HOTKEYBRIGHTNESSADD;
                    if (FormMain.isDCCharging)
                    {
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", nLevel.ToString() );
                    }
                    else
                    {
                        registryHandler.RegistryWrite("ACBrightnessLevel", nLevel.ToString() );
                    }
                    if (formBrightness.Visible)
                    {
                        formBrightness.ShowBrightness(nLevel);
                    }
                    QuabeDorDLL.BrightnessFromWinIO((uint)nLevel);
                // ACPI HotKeyNotify
                    if ((QuabeDorDLL.bIsShowBrightness) || (formBrightness.Visible))
                    {   
                        this.HideFormQuickly();
                        this.HideOthersForm(formBrightness);
                        this.formBrightness.ShowBrightness( nLevel );
                    }
                    QuabeDorDLL.bIsShowBrightness = true;
                    break;
                case WM_POWERBROADCAST:
                {
                    // For WM_POWERBROADCAST the event code arrives in WParam.
                    int parameter = (int)m.WParam;
                    switch (parameter)
                    {
                        case PBT_APMSTANDBY:
                        case PBT_APMRESUMESTANDBY:
                        case PBT_APMBATTERYLOW:
                        case PBT_APMRESUMEAUTOMATIC:
                            break;

                        case PBT_APMSUSPEND:
                            // Locks the function button before suspend; the resume cases unlock it
                            // again.
                            QuabeDorDLL.WinIO_FunctionButtonLock();
                            break;
                        case PBT_APMRESUMECRITICAL:
                        case PBT_APMRESUMESUSPEND: 
                            // After resume the menu button stays locked while the screen lock bar
                            // exists and is unlocked otherwise, so resuming never bypasses an
                            // active screen lock.
                            if (screenUnlockBarForm == null)
                            {
                                QuabeDorDLL.WinIO_MenuButtonUnlock();
                            }
                            else
                            {
                                QuabeDorDLL.WinIO_MenuButtonLock();
                            }
                            QuabeDorDLL.WinIO_FunctionButtonUnlock();
                            break;
                        // 切换开关电池时运行下列语句
                        case PBT_APMPOWERSTATUSCHANGE:
                            // Skipped entirely when OSName is "VISTA". Otherwise it waits briefly,
                            // reads the power source again and compares it with isDCChargingTmp.
                            // Going from AC (false) to battery (true) sets DC_Changed, loads
                            // BatteryBrightnessLevel and applies it after a further delay.
                            if ( !OSName.Equals("VISTA") )
                            {
                                QuabeDorDLL.Sleep(20);
                                FormMain.isDCCharging = QuabeDorDLL.IsDCCharging();
                                if( FormMain.isDCCharging != FormMain.isDCChargingTmp )
                                {
                                   this.DC_Changed = true;
								}
                                // Updated whether or not a change was seen, so the next status
                                // message compares against the current source.
                                FormMain.isDCChargingTmp = FormMain.isDCCharging;

                                if( this.DC_Changed )
                                {
                                    if (FormMain.isDCCharging)
                                    {
                                        registryHandler.RegistryRead("BatteryBrightnessLevel", ref s2);
                                        QuabeDorDLL.Sleep(600);
                                    }
                                    else
                                    {
                                        registryHandler.RegistryRead("ACBrightnessLevel", ref s2);
                                        QuabeDorDLL.Sleep(600);
                                    }
                                    QuabeDorDLL.SetBrightnessBetweenBatteryAndAC(uint.Parse(s2));
                                }
                            }
                            break;
                        case PBT_POWERSETTINGCHANGE:
                            this.timeOfClearBrightnessCount = 3;
                            // LParam points to a POWERBROADCAST_SETTING, which is copied into a
                            // managed struct here.
                            QuabeDorDLL.POWERBROADCAST_SETTING ps =
                                     (QuabeDorDLL.POWERBROADCAST_SETTING)Marshal.PtrToStructure(m.LParam,
                                     typeof(QuabeDorDLL.POWERBROADCAST_SETTING));

                            // Maps Data onto the 0 to 8 brightness range by integer division: 75
                            // gives 7, 80 gives 8, anything above 80 is capped at 8, and 5 gives
                            // 0. Reuses the parameter variable.
                            if (ps.Data > 80)
                                parameter = 8;
                            else
							{
                                parameter = ps.Data / 10;
                            }
                            
                            QuabeDorDLL.BrightnessFromPowerManagement((uint)parameter);
                            break;
                    }
                }
                break;
                case WM_HOTKEYVOLUME_MUTE:
                    // Toggles mute through the DLL, then shows the volume level the DLL reports
                    // afterwards.
                    QuabeDorDLL.KeyboardF11UpButton_Click();
                    HideFormQuickly();
                    HideOthersForm(formVolume);
                    formVolume.ShowVolume(QuabeDorDLL.Volume_GetVolume());
                    break;
                case WM_HOTKEYVOLUME_UP:
                    HideFormQuickly();
                    HideOthersForm( formVolume );
                    nLevel = QuabeDorDLL.Volume_GetVolume();
                    // Volume runs from 0 to 8 and is clamped at both ends, so up at 8 stays 8 and
                    // down at 0 stays 0. The overlay is updated before the new level is set.
                    nLevel = (nLevel + 1) > 8 ? 8 : (nLevel + 1);
                    formVolume.ShowVolume(nLevel);
                    QuabeDorDLL.Volume_SetVolume( nLevel );
                    break;
                case WM_HOTKEYVOLUME_DOWN:
                    HideFormQuickly();
                    HideOthersForm( formVolume );
                    nLevel = QuabeDorDLL.Volume_GetVolume();
                    nLevel = (nLevel - 1) < 0 ? 0 : (nLevel - 1);
                    formVolume.ShowVolume(nLevel);
                    QuabeDorDLL.Volume_SetVolume( nLevel );
                    break;
                // Wireless LAN/Bluetooth
                case WM_HOTKEYWIRELESSOFF:
                    HideFormQuickly();
                    HideOthersForm( formWLBT );
                    // ShowWLBT takes 0 to 3 for wireless off, wireless on, Bluetooth off and
                    // Bluetooth on, in the order of these four cases.
                    formWLBT.ShowWLBT( 0 );
                    break;
                case WM_HOTKEYWIRELESSON:
                    HideFormQuickly();
                    HideOthersForm( formWLBT );
                    formWLBT.ShowWLBT( 1 );
                    break;
                case WM_HOTKEYBLUETOOTHOFF:
                    HideFormQuickly();
                    HideOthersForm( formWLBT );
                    formWLBT.ShowWLBT( 2 );
                    break;
                case WM_HOTKEYBLUTOOTHON:
                    HideFormQuickly();
                    HideOthersForm( formWLBT );
                    formWLBT.ShowWLBT( 3 );
                    break;
                // ACPI WirelessPower EventHandle
                case WM_WIRELESSPOWER:
                    HideFormQuickly();
                    // Opens the network overlay that matches the BIOS version, as
                    // InitializeSelfComponent built it.
                    if ( nBIOSVersion >= 300 )
                    {
                        HideOthersForm( formNetworkLED );
                        formNetworkLED.ShowForm();
                    }
                    else
                    {
                        HideOthersForm( formNetwork );
                        formNetwork.ShowForm();
                    }
                    break;
                // Network_Arrow_Up
                case WM_HOTKEYNETWORK_ARROW_UP:
                    // The five arrow messages act only while the matching network overlay is
                    // visible. Otherwise the handler returns at once, which also skips
                    // base.WndProc for that message.
                    if ( nBIOSVersion >= 300 )
                    {
                        if ( !formNetworkLED.Visible )
                        {
                            return;
                        }
                        formNetworkLED.ShowNetworkUp();
                    }
                    else
                    {
                        if ( !formNetwork.Visible )
                        {
                            return;
                        }
                        formNetwork.ShowNetworkUp();
                    }             
                    break;
                // Network_Arrow_Down
                case WM_HOTKEYNETWORK_ARROW_DOWN:
                    if ( nBIOSVersion >= 300 )
                    {
                        if ( !formNetworkLED.Visible )
                        {
                            return;
                        }
                        formNetworkLED.ShowNetworkDown();
                    }
                    else
                    {
                        if ( !formNetwork.Visible )
                        {
                            return;
                        }
                        formNetwork.ShowNetworkDown();
                    }
                    break;
                // Network_Arrow_Enter
                case WM_HOTKEYNETWORK_ARROW_ENTER:
                    if ( nBIOSVersion >= 300 )
                    {
                        if ( !formNetworkLED.Visible )
                        {
                            return;
                        }
                        formNetworkLED.ShowNetworkEnter();
                    }
                    else
                    {
                        if ( !formNetwork.Visible )
                        {
                            return;
                        }
                        formNetwork.ShowNetworkEnter();
                    }
                    break;
                // Network_Arrow_Left
                case WM_HOTKEYNETWORK_ARROW_LEFT:
                    if ( nBIOSVersion >= 300 )
                    {
                        if ( !formNetworkLED.Visible )
                        {
                            return;
                        }
                        formNetworkLED.ShowNetworkEnter();
                    }
                    else
                    {
                        if ( !formNetwork.Visible )
                        {
                            return;
                        }
                        formNetwork.ShowNetworkEnter();
                    }
                    break;
                // Network_Arrow_Right
                case WM_HOTKEYNETWORK_ARROW_RIGHT:
                    if ( nBIOSVersion >= 300 )
                    {
                        if ( !formNetworkLED.Visible )
                        {
                            return;
                        }
                        formNetworkLED.ShowNetworkEnter();
                    }
                    else
                    {
                        if ( !formNetwork.Visible )
                        {
                            return;
                        }
                        formNetwork.ShowNetworkEnter();
                    }
                    break;

                // WM_HOTKEYFUNCTIONSELECTION
                case WM_HOTKEYFUNCTIONSELECTION:
                    // Toggles the main window, the same action as a double-click on the tray icon.
                    SwitchShowHideForm();
                    break;
                // Hot Keys
                case WM_HOTKEYF1S:
                    // F1S to F3S read the registry entry for button index 0 to 4 and hand it to
                    // Process_Execute. The entry is either a selection name or a browsed file
                    // path, and the result of the launch is ignored.
                    registryHandler.RegistryRead( (string)this.INMapping_FunctionButton[0], ref s );
                    this.Process_Execute( s );
                    break;
                case WM_HOTKEYF1L:
                    registryHandler.RegistryRead((string)this.INMapping_FunctionButton[1], ref s);
                    this.Process_Execute(s);
                    break;
                case WM_HOTKEYF2S:
                    registryHandler.RegistryRead((string)this.INMapping_FunctionButton[2], ref s);
                    this.Process_Execute(s);
                    break;
                case WM_HOTKEYF2L:
                    registryHandler.RegistryRead((string)this.INMapping_FunctionButton[3], ref s);
                    this.Process_Execute(s);
                    break;
                case WM_HOTKEYF3S:
                    registryHandler.RegistryRead((string)this.INMapping_FunctionButton[4], ref s);
                    this.Process_Execute(s);
                    break;
                case WM_HOTKEYF3L:
                    // F3L does not read the registry. It always runs QuabeDorFunction.S3Thread on a
                    // background thread, so the thread does not keep the process alive.
                    Thread s3Thread = new Thread(new ThreadStart(QuabeDorFunction.S3Thread));
                    s3Thread.IsBackground = true;
                    s3Thread.Start();
                    break;
////////////////////////////////////////////////////////////////////////////////
                // BatteryLow
                case WM_HOTKEYBATTERYLOW:         
                    // Clears the selection in both panel groups, sets the message background and
                    // shows the main window. ShowForm starts the ten-tick auto-hide, and the OK
                    // box hides it earlier.
                    this.bgPanelGroupFunctionButton.SendUnselected(null);
                    this.bgPanelGroup.SendUnselected(null); 
                    this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_BatteryLow;
                    this.bgPanelBatteryMessage.Visible = true;
                    this.ShowForm();
                    break;
                case WM_HOTKEYBATTERYLOW_WARM_SWAP:
                    this.bgPanelGroupFunctionButton.SendUnselected(null);
                    this.bgPanelGroup.SendUnselected(null);
                    this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_BatteryLowWarmSwap;
                    this.bgPanelBatteryMessage.Visible = true;
                    this.ShowForm(); 
                    break;
                case WM_HOTKEYBATTERYLOW_SMALLBATTERY:
                    this.bgPanelGroupFunctionButton.SendUnselected(null);
                    this.bgPanelGroup.SendUnselected(null); 
                    this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_BatteryLowSmallBattery;
                    this.bgPanelBatteryMessage.Visible = true;
                    this.ShowForm(); 
                    break;
                // Show Battery Information
                case WM_SHOWBATTERYINFOMATION:
                    this.HideFormQuickly();
                    this.HideOthersForm(null);
                    // Reads the battery list fresh each time. A count of 0 or 1 uses the
                    // single-battery overlay and 2 uses the dual one; any other count shows
                    // nothing. The first argument is 0 for this message.
                    this.batteryInformation = wmiHandler.GetWMI_BatteryInformation();  
                    switch ( this.batteryInformation.Count )
                    {
                        case 0:
                        case 1:
                            this.formBatteryOne.ShowBattery( 0, this.batteryInformation );
                            break;
                        case 2:
                            this.formBatteryTwo.ShowBattery( 0, this.batteryInformation );
                            break;
                    }
                    this.batteryInformation.Clear();
                    this.batteryInformation = null;
                    break;
                case WM_SHOWBATTERYINFOMATION_EXTEND:

                    this.HideFormQuickly();
                    this.HideOthersForm(null);
                    this.batteryInformation = wmiHandler.GetWMI_BatteryInformation(); 
                    // For the extended view, 1 is passed when one or two batteries are present;
                    // with none, mode 0 is shown instead.
                    int nCount = this.batteryInformation.Count;
                    switch ( nCount )
                    {
                        case 0:
                            this.formBatteryOne.ShowBattery( 0, this.batteryInformation );
                            break;
                        case 1:
                            this.formBatteryOne.ShowBattery( 1, this.batteryInformation );
                            break;
                        case 2:
                            this.formBatteryTwo.ShowBattery( 1, this.batteryInformation );
                            break;
                    }

                    this.batteryInformation.Clear();
                    this.batteryInformation = null;
                    break;
                case WM_SHOWBATTERYINFOMATION_HOTSWAP:
                    this.HideFormQuickly();
                    this.HideOthersForm(null);
                    this.batteryInformation = wmiHandler.GetWMI_BatteryInformation(); 
                    // For the hot-swap view, 2 is passed when one or two batteries are present;
                    // with none, mode 0 is shown instead.
                    switch ( this.batteryInformation.Count )
                    {
                        case 0:
                            this.formBatteryOne.ShowBattery( 0, this.batteryInformation );
                            break;
                        case 1:
                            this.formBatteryOne.ShowBattery( 2, this.batteryInformation );
                            break;
                        case 2:
                            this.formBatteryTwo.ShowBattery( 2, this.batteryInformation );
                            break;
                    }
                    this.batteryInformation.Clear();
                    this.batteryInformation = null;
                    break;
                // Battery Swap Message
                case WM_HOTKEYBATTERYSWAPERROR:
                    // Unlike the battery-low cases, only the function-button group is cleared
                    // before the error message is shown.
                    this.bgPanelGroupFunctionButton.SendUnselected( null );
                    this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_HotSwapSwitchError;
                    this.bgPanelBatteryMessage.Visible = true;
                    this.ShowForm();
                    break;
                case WM_HOTKEYBATTERYCURRENTOVERLAY:
                    this.bgPanelGroupFunctionButton.SendUnselected( null );
                    this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_CurrentOverlay;
                    this.bgPanelBatteryMessage.Visible = true;
                    this.ShowForm();
                    break;
                // ScreenLock
                case WM_SCREENBTLOCK:
                    this.HideFormQuickly();
                    this.HideOthersForm( formLock );
                    this.formLock.ShowMenuLock( true );
                    break;
                case WM_SCREENBTUNLOCK:
                    this.HideFormQuickly();
                    this.HideOthersForm( formLock );
                    this.formLock.ShowMenuLock( false );
                    break;
                case WM_VERSIONBTCLICK: 
                     // Reloads the serial number first, so a value edited in the file or the
                     // registry appears without a restart.
                     GetSerialNumber();
                     
                     this.HideFormQuickly();
                     this.HideOthersForm( formVersion );
                     sInformation = new string[ 4 ];
                     // Each version is written as its digits joined without separators, so {3,0,9}
                     // becomes "309" and BIOS {3,0,5} becomes "305". The array order is app, BIOS,
                     // EC and serial number, the order FormVersion.ShowVersion receives.
                     sInformation[ 0 ] = (this.QuabeDorVersion[ 0 ].ToString() +
                                            this.QuabeDorVersion[ 1 ].ToString() +
                                            this.QuabeDorVersion[ 2 ].ToString());
                     sInformation[ 1 ] = (this.BIOSVersion[ 0 ].ToString() +
                                          this.BIOSVersion[ 1 ].ToString() +
                                          this.BIOSVersion[ 2 ].ToString());
                     sInformation[ 2 ] = (this.ECVersion[ 0 ].ToString() +
                                          this.ECVersion[ 1 ].ToString() +
                                          this.ECVersion[ 2 ].ToString());
                     sInformation[ 3 ] = _SerialNumber;
                     formVersion.ShowVersion( sInformation );
                     break;
                case WM_VERSIONBTCANNEL:         
                     // Hides every overlay, including the version overlay, because null matches
                     // none of them.
                     this.HideOthersForm( null );
                     break;
            }
            // Every message that reaches this point is passed to the base handler.
            base.WndProc( ref m );
        }

        private void GetSerialNumber()
        { 
			string p = "";
			string s;
			// The serial-number file lives in the public Documents folder when OSName is "VISTA"
			// and next to the executable otherwise.
			if (QuabeDorDLL.OSName.Equals("VISTA"))
			{
				s = Path.Combine(Environment.GetEnvironmentVariable("PUBLIC"), "Documents");
			}
			else
			{
				s = System.Windows.Forms.Application.StartupPath;
			}
			// The file takes priority. If it is missing, the registry value is written into a new
			// file, but only when the registry read succeeds. If it exists, its first line
			// replaces both the field and the registry value. Errors are shown in a message box
			// instead of being thrown.
			if (!File.Exists(s + "\\_SerialNumber.txt"))
			{
				if (registryHandler.RegistryRead("SerialNumber", ref p))
				{
					_SerialNumber = p;
					try
					{
						FileStream fileStream = File.Open((s + "\\_SerialNumber.txt"), FileMode.OpenOrCreate);
						StreamWriter streamWriter = new StreamWriter(fileStream, System.Text.Encoding.Default);
						streamWriter.WriteLine(_SerialNumber);
						streamWriter.Close();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			else
			{
				try
				{
					string strSerialNumber = "";
					FileStream fileStream = File.Open((s + "\\_SerialNumber.txt"), FileMode.OpenOrCreate);
					StreamReader streamReader = new StreamReader(fileStream, System.Text.Encoding.Default);
					// ReadLine returns null for an empty file, so _SerialNumber then becomes null.
					strSerialNumber = streamReader.ReadLine();
					streamReader.Close();
					_SerialNumber = strSerialNumber;
					registryHandler.RegistryWrite("SerialNumber", _SerialNumber);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

        private void CloseScreenLockHandler(object sender, EventArgs e)
        {         
            // Returns early when no lock bar exists, so a repeated unlock event does nothing.
            if (screenUnlockBarForm == null)
            {
                return;
            }
            // Tears down the lock bar and then unlocks both hardware buttons, undoing what
            // bgBoxFunctionButtonLock_Click locked.
            screenUnlockBarForm.DisposeAll();
            screenUnlockBarForm = null;
            QuabeDorDLL.WinIO_FunctionButtonUnlock();
            QuabeDorDLL.WinIO_MenuButtonUnlock();
        }

        private Boolean Process_Execute( string APName )
        {
            string fileName = null;

            // Each name leads to one of three outcomes: a program path to launch, a keystroke or
            // DLL call done here with fileName left null, or the default case, which treats APName
            // itself as a path chosen through Browse.
            switch ( APName )
            {
                case "Outlook":
                    fileName = "C:\\\\Program Files\\\\Outlook Express\\\\msimn.exe";
                    break;
                case "InternetExplorer":
                    fileName = "C:\\Program Files\\Internet Explorer\\IEXPLORE.EXE";
                    break;
                case "Calculator":
                    // When OSName is "2000", these paths use the WINNT folder; otherwise they use
                    // the WINDOWS folder.
                    if ( OSName.Equals("2000") )
                    {
                        fileName = @"C:\WINNT\system32\calc.exe";
                    }
                    else
                    {
                        fileName = @"C:\WINDOWS\system32\calc.exe";
                    }
                    break;
                case "MediaPlayer":
                    if ( OSName.Equals("2000") )
                    {
                        fileName = @"C:\Program Files\Windows Media Player\mplayer2.exe";
                    }
                    else
                    {
                        fileName = @"C:\Program Files\Windows Media Player\wmplayer.exe";
                    }
                    break;
                case "MyDocument":
                    if ( OSName.Equals("2000") )
                    {
                        fileName = @"C:\WINNT\explorer";
                    }      
                    else
                    {
                        fileName = @"C:\WINDOWS\explorer";
                    }      
                    break;
                case "PageUp":
                    // SendKeys sends the key to whichever window is active.
                    SendKeys.Send("{PGUP}");
                    break;
                case "PageDown":
                     SendKeys.Send("{PGDN}");
                    break;
                case "Left":
                    SendKeys.Send("{LEFT}");
                    break;
                case "Right":
                    SendKeys.Send("{RIGHT}");
                    break;
                case "Tab":
                    SendKeys.Send("{TAB}");
                    break;
                case "Delete":
                    SendKeys.Send("{DELETE}");
                    break;
                case "Enter":
                    SendKeys.Send("{ENTER}");
                    break;
                case "ResolutionUp":
                    QuabeDorDLL.ResolutionUp();
                    break;
                case "ResolutionDown":
                    QuabeDorDLL.ResolutionDown();
                    break;
                case "barcode":
                    // If both scanner types are present, both are triggered.
                    if (barCode != null)
                    {
                        barCode.BarCodeScan();
                    }
                    if (barCode2D != null)
                    {
                        barCode2D.BarCodeRead();
                    }
                    break;
                case "WirelessUtility":
                    HideFormQuickly();
                    if ( nBIOSVersion >= 300 )
                    {
                        HideOthersForm( formNetworkLED );
                        formNetworkLED.ShowForm();
                    }
                    else
                    {
                        HideOthersForm( formNetwork );
                        formNetwork.ShowForm();
                    }
                    break;
                case "WebcamSplash":
                    HideFormQuickly();
                    HideOthersForm(null);
                    // Prevents a second camera request while one is starting. This method only
                    // sets the flag, so while it stays true later requests stop here. Exceptions
                    // from SwitchFormCamera are swallowed.
                    if ( FormMain.IsInitializingCamera )
                    {
                        break;
                    }
                    FormMain.IsInitializingCamera = true;
                    try
                    {
                        FormCamera.SwitchFormCamera( this.registryHandler );
                    }
                    catch { }
                    break;
                default:
                    if (APName != null)
                    {
                        fileName = APName;
                    }
                    break;
            }

            // Returns true when there is nothing to launch, including an empty or missing registry
            // value. The only false result comes from Process.Start throwing.
            if (fileName == null || fileName.Equals(""))
            {
                return true;
            }
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = fileName;

                Process proc = new Process();
                proc.StartInfo = startInfo;
                proc.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void ShowForm()
        {
            // Shows the main window on top at full opacity after hiding all overlays, and starts
            // the ten-tick auto-hide countdown.
            this.TopMost = true;
            this.HideOthersForm(null);
            this.Visible = true;
            this.Opacity = 1;
            this.timeOfHideForm = 10;
        }

        public void HideForm()
        {
            // Fades in steps of 0.15 with 40 ms pauses, blocking the UI thread. The fade runs only
            // when opacity is above 0 and at most 0.9, so a form at full opacity after ShowForm
            // goes straight to 0.
            while ((Opacity > 0) && (Opacity <= 0.9))
            {
                Opacity = Opacity - 0.15;
                Thread.Sleep(40);
            }

            // Resets the window to the function-button panel with F1 Short selected, so the next
            // ShowForm opens in that state.
            this.bgPanelFunctionButton.Visible = true;
            bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
            Opacity = 0;

            this.timeOfHideForm = 0;
        }

         public void HideFormQuickly()
        {
            // Same reset as HideForm without the fade. WndProc calls it before showing an overlay
            // so the main window never overlaps it.
            this.bgPanelFunctionButton.Visible = true;
            bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
            Opacity = 0;

            this.timeOfHideForm = 0;
        }

        public void SwitchShowHideForm()
        {
            // The window counts as hidden when it is not visible or fully transparent. This
            // matters because hiding only sets Opacity to 0 and leaves Visible true.
            if ( !(this.Visible) || (this.Opacity == 0) )
            {
                this.bgPanelFunctionButton.Visible = true;
                bgBoxFunctionButtonF1Application_Click( this.bgBoxFunctionButtonF1Short, new EventArgs() );
                this.ShowForm(); 
            }
            else
            {
                this.HideForm();
            }
        }

        private void HideOthersForm(BGForm form)
        {
            // Passing null hides every overlay. Only the network overlay that exists for this BIOS
            // version is touched, because the other field is null.
            if (form != formBrightness)
                formBrightness.HideForm();
            if (form != formVolume)
                formVolume.HideForm();
            if (form != formBatteryOne)
                formBatteryOne.HideForm();
            if (form != formBatteryTwo)
                formBatteryTwo.HideForm();
            if (form != formVersion)
                formVersion.HideForm();
            if (form != formLock)
                formLock.HideForm();
            if (form != formWLBT)
                formWLBT.HideForm();
               if ( nBIOSVersion >= 300 )
            {
                if (form != formNetworkLED)
                    formNetworkLED.HideForm();
            }
            else
            {
                if ( form != formNetwork )
                {
                    formNetwork.HideForm();
                }
            }

        }

        // Switch FunctionButton
        //"F1Application":
        private void bgBoxFunctionButtonF1Application_Click(Object sender, EventArgs e)
        {
            // Called by the designer for F1 Short and also directly by the hide methods with that
            // box as sender. It shows the F1 application panel, clears any selection in its box
            // group and restarts the ten-tick auto-hide.
            BGBox bgBoxFunctionButton = (BGBox)sender;
            bgBoxFunctionButton.Selected = true;
            bgPanelF1Application.Visible = true;
            bgBoxGroupF1Application.SendUnselected(null);
            this.timeOfHideForm = 10;
        }
        
        // Function Selection
        private void bgBoxFunctionButtonFunctionSelection_Click( Object sender, EventArgs e )
        {            
            BGBox bgBoxFunctionButton = (BGBox)sender;
            bgBoxFunctionButton.Selected = true;
            // Saved so bgBoxFunctionSelection_Click knows which registry key a later selection
            // belongs to.
            this.selectingFunctionButton = bgBoxFunctionButton;
            string s = "";

            // 根据所处的选择， 获取默认的应用程序
            registryHandler.RegistryRead( (string)this.INMapping_FunctionButton[ bgBoxFunctionButton.Index ], ref s );
            int indexONFunctionSelection; 
            // A stored name found in the selection table selects its box. Anything else is taken
            // as a browsed file path: index 12 (Browse) is used and the file name without
            // extension goes into the text box.
            if ( this.NIMapping_FunctionSelection.Contains( s ) )
            {
                indexONFunctionSelection = (int)this.NIMapping_FunctionSelection[ s ];
            }
			else
			{
				indexONFunctionSelection = 12;
				textBoxFunctionSelectionBrowser.Text = Path.GetFileNameWithoutExtension( s );
			}

            // Panel choice, in order: F3L (Index 5) on battery with more than one battery shows
            // the hot-swap panel; F3L with warm swap supported shows the warm-swap panel; a
            // "barcode" assignment shows the scanner panel; every other case shows the selection
            // panel. The battery list is queried from WMI on each click.
            if( bgBoxFunctionButton.Index == 5 && QuabeDorDLL.IsDCCharging() &&
              wmiHandler.GetWMI_BatteryInformation().Count > 1)
            {
                    this.bgPanelHotSwap.Visible = true;
            }
            else if ( bgBoxFunctionButton.Index == 5 && this.isSupportWarmSwap )
            {
                this.bgPanelWarmSwap.Visible = true;
            }
            else if ( indexONFunctionSelection == 15)
            {
                this.bgPanelScanner.Visible = true; 
            }
            else 
            {        
                this.bgPanelFunctionSelection.Visible = true;
                // Clears the path text unless the assignment is a custom path, then highlights the
                // box whose Index matches the stored assignment.
                if ( indexONFunctionSelection != 12 )
                {
                	textBoxFunctionSelectionBrowser.Text = "";
                }
                foreach ( BGBox bg in ( this.bgBoxGroupFunctionSelection.getBGBoxGroup() ) )
                {
                    if ( bg.Index == indexONFunctionSelection )
                    {
                        bg.Selected = true;
                        break;
                    }
                }
            }
            this.timeOfHideForm = 10;
        }
        
        // Config Performance
        private void bgBoxFunctionButtonConfigPerformance_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxFunctionButton = (BGBox)sender;
            bgBoxFunctionButton.Selected = true;
            bgPanelConfigPerformance.Visible = true;

            string s = "";
            // Reads the "Config" entry through index 6. An unknown stored name makes the unboxing
            // cast throw, as in AppliedScreenOff.
            registryHandler.RegistryRead( (String)this.INMapping_FunctionButton[ bgBoxFunctionButton.Index ], ref s );
            int indexOnConfigPerfermance = (int)this.NIMapping_ConfigPerformance[ s ];
            foreach (BGBox bg in (this.bgBoxGroupConfigPerformance.getBGBoxGroup()))
            {
                if (bg.Index == indexOnConfigPerfermance)
                {
                    bg.Selected = true;
                    break;
                }
            }
            this.timeOfHideForm = 10;
        }

        private void bgBoxFunctionButtonLock_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxFunctionButton = (BGBox)sender;
            bgBoxFunctionButton.Selected = true;
            
            // Only one lock screen can exist at a time. The menu button is locked before the bar
            // is shown, and CloseScreenLockHandler undoes both.
            if (screenUnlockBarForm != null)
            {
                return;
            }
            
            // The menu button is locked and the bar created; unlocking relies on UnlockEvent
            // reaching CloseScreenLockHandler.
            QuabeDorDLL.WinIO_MenuButtonLock();
            screenUnlockBarForm = new ScreenUnlockBarForm();
            screenUnlockBarForm.SetTabBitmap( QuabeDor.Properties.Resources.EN_ScreenUnlockBar_TagImage );
            screenUnlockBarForm.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_ScreenLock;
            screenUnlockBarForm.Visible = true;
            screenUnlockBarForm.screenUnlockBar.UnlockEvent += 
             new EventHandler(CloseScreenLockHandler);
            // Hides the main window completely and cancels the auto-hide countdown while the lock
            // bar is up.
            this.Visible = false;
            this.timeOfHideForm = 0;
        }

        // F1Application
        private void bgBoxF1ApplicationVirtualMouse_Click( Object sender, EventArgs e )
        {
            BGBox bgBoxF1Application = (BGBox)sender;
            bgBoxF1Application.Selected = true;
            if (this.virtualMouseForm == null)
            {
                this.virtualMouseForm = new FormVirtualMouse();
                // Places the mouse window 150 pixels in from the right and bottom edges of the
                // primary screen. Setting timeOfHideForm to 1 hides the main window on the next
                // timer tick.
                this.virtualMouseForm.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 150, Screen.PrimaryScreen.Bounds.Height - 150);
                this.virtualMouseForm.Visible = true;
            }
            else
            {
                this.virtualMouseForm.Dispose();
                this.virtualMouseForm = null;
            }

            this.timeOfHideForm = 1;
        }

        private void bgBoxF1ApplicationScreenRotation_Click( Object sender, EventArgs e )
        {
            BGBox bgBoxF1Application = (BGBox)sender;
            bgBoxF1Application.Selected = true;
            this.HideFormQuickly();
      
            string s = "";
            int nValue;
            registryHandler.RegistryRead( "RotationState", ref s);
            // Rotates to the stored state times 90 degrees, then stores the next state in the
            // cycle 0 to 3. With the default "1" the first click rotates to 90; a stored 3 rotates
            // to 270 and stores 0. For a processor name other than the two cases, nothing is
            // rotated but the state still advances.
            nValue = System.Convert.ToInt32( s );
            switch ( this.ProcessorName )
            {
                case "INTEL":
                    QuabeDorDLL.HotKey_ScreenRotation(nValue * 90);
                    break;
                case "VIA":
                    QuabeDorDLL.VIA_ScreenRotation(nValue * 90);
                    break;
            }
        
            nValue = (nValue + 1) > 3 ? 0 : (nValue + 1);      

            registryHandler.RegistryWrite("RotationState", nValue.ToString() );
        }

        private void bgBoxF1ApplicationKeyboard_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxF1Application  = (BGBox)sender;
            bgBoxF1Application.Selected = true;
            this.timeOfHideForm = 1;
            try
            {
                // Starts the on-screen keyboard and hides the main window on the next tick. A
                // launch failure shows a message box.
                Process.Start("osk.exe");
            }
            catch
            {
                MessageBox.Show("OSK Start Error");
            }
        }

        private void bgBoxF1ApplicationSelfDefine_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxF1Application = (BGBox)sender;
            bgBoxF1Application.Selected = true;
            this.HideFormQuickly();
        }

        private void bgBoxFunctionSelection_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxFunctionSelection = (BGBox)sender;
            bgBoxFunctionSelection.Selected = true;
            // Index 12 is Browse. The panel is repainted before the modal file dialog opens. On OK
            // the full path is stored under the current button's key and only the file name
            // without extension is shown.
            if ( bgBoxFunctionSelection.Index == 12 )
            {
                this.bgPanelFunctionSelection.Refresh();
                if ( this.openFileDialogBrowser.ShowDialog() == DialogResult.OK )
                {
                    string s = Path.GetFileNameWithoutExtension( this.openFileDialogBrowser.FileName );
                    textBoxFunctionSelectionBrowser.Text = s;

                    registryHandler.RegistryWrite((string)this.INMapping_FunctionButton[this.selectingFunctionButton.Index], openFileDialogBrowser.FileName);
                }
            }
            else
            {
                // Stores the selection name under the key of the button saved in
                // selectingFunctionButton. Process_Execute later reads that name back when the
                // hotkey is pressed.
                registryHandler.RegistryWrite( (string)this.INMapping_FunctionButton[ this.selectingFunctionButton.Index ], (string)this.INMapping_FunctionSelection[ bgBoxFunctionSelection.Index ] );
            }
            this.timeOfHideForm = 10;
        }

        private void bgBoxConfigPerformance_Click(Object sender, EventArgs e)
        {
            BGBox bgBoxConfigPerformance = (BGBox)sender;
            bgBoxConfigPerformance.Selected = true;
            // The chosen mode is saved before its effects are applied, so a restart reapplies it
            // through AppliedScreenOff.
            registryHandler.RegistryWrite( (string)this.INMapping_FunctionButton[ 6 ], (string)this.INMapping_ConfigPerformance[ bgBoxConfigPerformance.Index ] );
            switch (bgBoxConfigPerformance.Index)
            {
                case 0:
                    // Extreme
                    if ( FormMain.isDCCharging )
                    {
                        registryHandler.RegistryWrite( "BatteryBrightnessLevel", "8" );
                    }
                    else
                    {
                        registryHandler.RegistryWrite( "ACBrightnessLevel", "8" );
                    } 
                    QuabeDorDLL.SetBrightness(8);
                    QuabeDorDLL.SetQuabeDorScreenOffTime(0);
                    break;
                case 1:
                    // High
                    if ( FormMain.isDCCharging )
                    {
                        registryHandler.RegistryWrite( "BatteryBrightnessLevel", "5" );
                    }
                    else
                    {
                        registryHandler.RegistryWrite( "ACBrightnessLevel", "5" );
                    }
                    QuabeDorDLL.SetBrightness(5);
                    QuabeDorDLL.SetQuabeDorScreenOffTime(900);
                    break;
                case 2:
                    // Office
                    if ( FormMain.isDCCharging )
                    {
                        registryHandler.RegistryWrite( "BatteryBrightnessLevel", "3" );
                    }
                    else
                    {
                        registryHandler.RegistryWrite( "ACBrightnessLevel", "3" );
                    }
                    QuabeDorDLL.SetBrightness(3);
                    QuabeDorDLL.SetQuabeDorScreenOffTime(300);
                    break;
                case 3:
                    // Saving
                    if ( FormMain.isDCCharging )
                    {
                        registryHandler.RegistryWrite( "BatteryBrightnessLevel", "0" );
                    }
                    else
                    {
                        registryHandler.RegistryWrite( "ACBrightnessLevel", "0" );
                    }
                    QuabeDorDLL.SetBrightness(0);
                    QuabeDorDLL.SetQuabeDorScreenOffTime(60);
                    break;
                case 4:
                    // PowerManagement
                    try
                    {
                        // Opens the Windows power options control panel; a launch failure is
                        // ignored.
                        Process.Start("powercfg.cpl");
                    }
                    catch { }
                    break;
            }
            // Hides the main window after two timer ticks.
            this.timeOfHideForm = 2;
        }
                
        private void bgBoxBatteryOKButton_Click( Object sender, EventArgs e )
        {
            this.HideForm();
        }

        // ContextMenu
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.SwitchShowHideForm();
        }

        private void quabeDorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SwitchShowHideForm();
        }

        private void aboutQuabeDorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The first call throws because aboutForm is still null. The catch then creates
                // the form, labels it with the joined version digits plus "_HH" ("309_HH") and
                // shows it.
                this.aboutForm.Visible = true;
            }
            catch
            {
                this.aboutForm = new FormAbout();
                this.aboutForm.labelNumber.Text = this.QuabeDorVersion[ 0 ].ToString() +
                                                  this.QuabeDorVersion[ 1 ].ToString() +
                                                  this.QuabeDorVersion[ 2 ].ToString() + "_HH";
                this.aboutForm.Visible = true;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Hide Form
            if (this.timeOfHideForm > 0)
            {
                this.timeOfHideForm--;
                if (this.timeOfHideForm == 0)
                {
                    try
                    {
                        this.HideForm();
                    }
                    catch { }
                }
            }

            // Clear Brightness Count
            if (this.timeOfClearBrightnessCount > 0)
            {
                this.timeOfClearBrightnessCount--;
                if (this.timeOfClearBrightnessCount == 0)
                {
                    try
                    {
                        QuabeDorDLL.BrightnessClearCount();
                    }
                    catch { }
                }
            }
        }
  
        // Dispose
        protected override void Dispose(bool disposing)
        {
            // Aborts the hook thread before disposing the designer components.
            if (this.threadQuabeDorHook != null)
            {
                this.threadQuabeDorHook.Abort();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. bgPanelGroup holds the function-button panel and the battery
        /// message panel. bgPanelGroupFunctionButton holds the config, selection, F1 application,
        /// scanner, warm-swap and hot-swap panels that replace one another. Each box's Index must
        /// match the hashtable keys. The form starts at Opacity 0, and the timer starts enabled
        /// with a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
        	this.bgBoxGroupFunctionSelection = new GUIComponentLib.BGBoxGroup();
        	this.bgPanelGroupFunctionButton = new GUIComponentLib.BGPanelGroup();
        	this.bgBoxGroupFunctionButton = new GUIComponentLib.BGBoxGroup();
        	this.bgBoxGroupConfigPerformance = new GUIComponentLib.BGBoxGroup();
        	this.bgBoxGroupF1Application = new GUIComponentLib.BGBoxGroup();
        	this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
        	this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.quabeDorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.aboutQuabeDorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.openFileDialogBrowser = new System.Windows.Forms.OpenFileDialog();
        	this.bgPanelConfigPerformance = new GUIComponentLib.BGPanel();
        	this.bgBoxConfigPerformancePowerManagement = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceVerticalLine = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceHorizantalLine = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceSaving = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceHigh = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceOffice = new GUIComponentLib.BGBox();
        	this.bgBoxConfigPerformanceExtreme = new GUIComponentLib.BGBox();
        	this.bgPanelFunctionSelection = new GUIComponentLib.BGPanel();
        	this.textBoxFunctionSelectionBrowser = new System.Windows.Forms.TextBox();
        	this.bgBoxFunctionSelectionWirelessUtility = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionBrowse = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionWebcamSplash = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionResolutionDown = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionResolutionUp = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionPageDown = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionPageUp = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionDelete = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionTab = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionCalculator = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionMyDocument = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionMediaPlayer = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionInternetExplorer = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionSelectionOutlook = new GUIComponentLib.BGBox();
        	this.bgPanelFunctionButton = new GUIComponentLib.BGPanel();
        	this.bgBoxFunctionButtonLock = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonConfig = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF3Long = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF3Short = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF2Long = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF2Short = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF1Long = new GUIComponentLib.BGBox();
        	this.bgBoxFunctionButtonF1Short = new GUIComponentLib.BGBox();
        	this.bgPanelGroup = new GUIComponentLib.BGPanelGroup();
        	this.bgPanelF1Application = new GUIComponentLib.BGPanel();
        	this.bgBoxF1ApplicationVerticalLine = new GUIComponentLib.BGBox();
        	this.bgBoxF1ApplicationHorizantalLine = new GUIComponentLib.BGBox();
        	this.bgBoxF1ApplicationKeyboard = new GUIComponentLib.BGBox();
        	this.bgBoxF1ApplicationScreenRotation = new GUIComponentLib.BGBox();
        	this.bgBoxF1ApplicationVirtualMouse = new GUIComponentLib.BGBox();
        	this.bgPanelBatteryMessage = new GUIComponentLib.BGPanel();
        	this.bgBoxBatteryOKButton = new GUIComponentLib.BGBox();
        	this.bgPanelScanner = new GUIComponentLib.BGPanel();
        	this.timer = new System.Windows.Forms.Timer(this.components);
        	this.bgPanelWarmSwap = new GUIComponentLib.BGPanel();
        	this.bgPanelHotSwap = new GUIComponentLib.BGPanel();
        	this.contextMenuStripNotifyIcon.SuspendLayout();
        	this.bgPanelConfigPerformance.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformancePowerManagement)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceVerticalLine)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHorizantalLine)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceSaving)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHigh)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceOffice)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceExtreme)).BeginInit();
        	this.bgPanelFunctionSelection.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWirelessUtility)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBrowse)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWebcamSplash)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionDown)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionUp)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageDown)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageUp)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionDelete)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionTab)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionCalculator)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMyDocument)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMediaPlayer)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionInternetExplorer)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionOutlook)).BeginInit();
        	this.bgPanelFunctionButton.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonLock)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonConfig)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Long)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Short)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Long)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Short)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Long)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Short)).BeginInit();
        	this.bgPanelF1Application.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVerticalLine)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationHorizantalLine)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationKeyboard)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationScreenRotation)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVirtualMouse)).BeginInit();
        	this.bgPanelBatteryMessage.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryOKButton)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// notifyIcon
        	// 
        	this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotifyIcon;
        	resources.ApplyResources(this.notifyIcon, "notifyIcon");
        	this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
        	// 
        	// contextMenuStripNotifyIcon
        	// 
        	this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.quabeDorToolStripMenuItem,
			this.aboutQuabeDorToolStripMenuItem});
        	this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
        	resources.ApplyResources(this.contextMenuStripNotifyIcon, "contextMenuStripNotifyIcon");
        	// 
        	// quabeDorToolStripMenuItem
        	// 
        	this.quabeDorToolStripMenuItem.Name = "quabeDorToolStripMenuItem";
        	resources.ApplyResources(this.quabeDorToolStripMenuItem, "quabeDorToolStripMenuItem");
        	this.quabeDorToolStripMenuItem.Click += new System.EventHandler(this.quabeDorToolStripMenuItem_Click);
        	// 
        	// aboutQuabeDorToolStripMenuItem
        	// 
        	this.aboutQuabeDorToolStripMenuItem.Name = "aboutQuabeDorToolStripMenuItem";
        	resources.ApplyResources(this.aboutQuabeDorToolStripMenuItem, "aboutQuabeDorToolStripMenuItem");
        	this.aboutQuabeDorToolStripMenuItem.Click += new System.EventHandler(this.aboutQuabeDorToolStripMenuItem_Click);
        	// 
        	// bgPanelConfigPerformance
        	// 
        	this.bgPanelConfigPerformance.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelConfigPerformance.ControlHide = true;
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformancePowerManagement);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceVerticalLine);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceHorizantalLine);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceSaving);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceHigh);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceOffice);
        	this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceExtreme);
        	resources.ApplyResources(this.bgPanelConfigPerformance, "bgPanelConfigPerformance");
        	this.bgPanelConfigPerformance.Name = "bgPanelConfigPerformance";
        	this.bgPanelConfigPerformance.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelConfigPerformance.UseBackgroundCutting = false;
        	// 
        	// bgBoxConfigPerformancePowerManagement
        	// 
        	this.bgBoxConfigPerformancePowerManagement.BackgroundImage = QuabeDor.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
        	this.bgBoxConfigPerformancePowerManagement.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformancePowerManagement.BoxGroup = this.bgBoxGroupConfigPerformance;
        	this.bgBoxConfigPerformancePowerManagement.Image = QuabeDor.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
        	this.bgBoxConfigPerformancePowerManagement.Index = 4;
        	resources.ApplyResources(this.bgBoxConfigPerformancePowerManagement, "bgBoxConfigPerformancePowerManagement");
        	this.bgBoxConfigPerformancePowerManagement.Name = "bgBoxConfigPerformancePowerManagement";
        	this.bgBoxConfigPerformancePowerManagement.Selected = false;
        	this.bgBoxConfigPerformancePowerManagement.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_PowerManagement_Selected;
        	this.bgBoxConfigPerformancePowerManagement.TabStop = false;
        	this.bgBoxConfigPerformancePowerManagement.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
        	this.bgBoxConfigPerformancePowerManagement.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
        	// 
        	// bgBoxConfigPerformanceVerticalLine
        	// 
        	this.bgBoxConfigPerformanceVerticalLine.BackgroundImage = QuabeDor.Properties.Resources.EN_VerticalLine;
        	this.bgBoxConfigPerformanceVerticalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceVerticalLine.BoxGroup = null;
        	this.bgBoxConfigPerformanceVerticalLine.Image = QuabeDor.Properties.Resources.EN_VerticalLine;
        	this.bgBoxConfigPerformanceVerticalLine.Index = 0;
        	resources.ApplyResources(this.bgBoxConfigPerformanceVerticalLine, "bgBoxConfigPerformanceVerticalLine");
        	this.bgBoxConfigPerformanceVerticalLine.Name = "bgBoxConfigPerformanceVerticalLine";
        	this.bgBoxConfigPerformanceVerticalLine.Selected = false;
        	this.bgBoxConfigPerformanceVerticalLine.SelectedBackgroundPicture = null;
        	this.bgBoxConfigPerformanceVerticalLine.TabStop = false;
        	this.bgBoxConfigPerformanceVerticalLine.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_VerticalLine;
        	// 
        	// bgBoxConfigPerformanceHorizantalLine
        	// 
        	this.bgBoxConfigPerformanceHorizantalLine.BackgroundImage = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	this.bgBoxConfigPerformanceHorizantalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceHorizantalLine.BoxGroup = null;
        	this.bgBoxConfigPerformanceHorizantalLine.Image = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	this.bgBoxConfigPerformanceHorizantalLine.Index = 0;
        	resources.ApplyResources(this.bgBoxConfigPerformanceHorizantalLine, "bgBoxConfigPerformanceHorizantalLine");
        	this.bgBoxConfigPerformanceHorizantalLine.Name = "bgBoxConfigPerformanceHorizantalLine";
        	this.bgBoxConfigPerformanceHorizantalLine.Selected = false;
        	this.bgBoxConfigPerformanceHorizantalLine.SelectedBackgroundPicture = null;
        	this.bgBoxConfigPerformanceHorizantalLine.TabStop = false;
        	this.bgBoxConfigPerformanceHorizantalLine.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	// 
        	// bgBoxConfigPerformanceSaving
        	// 
        	this.bgBoxConfigPerformanceSaving.BackgroundImage = QuabeDor.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
        	this.bgBoxConfigPerformanceSaving.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceSaving.BoxGroup = this.bgBoxGroupConfigPerformance;
        	this.bgBoxConfigPerformanceSaving.Image = QuabeDor.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
        	this.bgBoxConfigPerformanceSaving.Index = 3;
        	resources.ApplyResources(this.bgBoxConfigPerformanceSaving, "bgBoxConfigPerformanceSaving");
        	this.bgBoxConfigPerformanceSaving.Name = "bgBoxConfigPerformanceSaving";
        	this.bgBoxConfigPerformanceSaving.Selected = false;
        	this.bgBoxConfigPerformanceSaving.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Saving_Selected;
        	this.bgBoxConfigPerformanceSaving.TabStop = false;
        	this.bgBoxConfigPerformanceSaving.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
        	this.bgBoxConfigPerformanceSaving.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
        	// 
        	// bgBoxConfigPerformanceHigh
        	// 
        	this.bgBoxConfigPerformanceHigh.BackgroundImage = QuabeDor.Properties.Resources.EN_ConfigPerformance_High_Unselected;
        	this.bgBoxConfigPerformanceHigh.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceHigh.BoxGroup = this.bgBoxGroupConfigPerformance;
        	this.bgBoxConfigPerformanceHigh.Image = QuabeDor.Properties.Resources.EN_ConfigPerformance_High_Unselected;
        	this.bgBoxConfigPerformanceHigh.Index = 1;
        	resources.ApplyResources(this.bgBoxConfigPerformanceHigh, "bgBoxConfigPerformanceHigh");
        	this.bgBoxConfigPerformanceHigh.Name = "bgBoxConfigPerformanceHigh";
        	this.bgBoxConfigPerformanceHigh.Selected = false;
        	this.bgBoxConfigPerformanceHigh.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_High_Selected;
        	this.bgBoxConfigPerformanceHigh.TabStop = false;
        	this.bgBoxConfigPerformanceHigh.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_High_Unselected;
        	this.bgBoxConfigPerformanceHigh.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
        	// 
        	// bgBoxConfigPerformanceOffice
        	// 
        	this.bgBoxConfigPerformanceOffice.BackgroundImage = QuabeDor.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
        	this.bgBoxConfigPerformanceOffice.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceOffice.BoxGroup = this.bgBoxGroupConfigPerformance;
        	this.bgBoxConfigPerformanceOffice.Image = QuabeDor.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
        	this.bgBoxConfigPerformanceOffice.Index = 2;
        	resources.ApplyResources(this.bgBoxConfigPerformanceOffice, "bgBoxConfigPerformanceOffice");
        	this.bgBoxConfigPerformanceOffice.Name = "bgBoxConfigPerformanceOffice";
        	this.bgBoxConfigPerformanceOffice.Selected = false;
        	this.bgBoxConfigPerformanceOffice.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Office_Selected;
        	this.bgBoxConfigPerformanceOffice.TabStop = false;
        	this.bgBoxConfigPerformanceOffice.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
        	this.bgBoxConfigPerformanceOffice.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
        	// 
        	// bgBoxConfigPerformanceExtreme
        	// 
        	this.bgBoxConfigPerformanceExtreme.BackgroundImage = QuabeDor.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
        	this.bgBoxConfigPerformanceExtreme.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxConfigPerformanceExtreme.BoxGroup = this.bgBoxGroupConfigPerformance;
        	this.bgBoxConfigPerformanceExtreme.Image = QuabeDor.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
        	this.bgBoxConfigPerformanceExtreme.Index = 0;
        	resources.ApplyResources(this.bgBoxConfigPerformanceExtreme, "bgBoxConfigPerformanceExtreme");
        	this.bgBoxConfigPerformanceExtreme.Name = "bgBoxConfigPerformanceExtreme";
        	this.bgBoxConfigPerformanceExtreme.Selected = false;
        	this.bgBoxConfigPerformanceExtreme.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Extreme_Selected;
        	this.bgBoxConfigPerformanceExtreme.TabStop = false;
        	this.bgBoxConfigPerformanceExtreme.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
        	this.bgBoxConfigPerformanceExtreme.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
        	// 
        	// bgPanelFunctionSelection
        	// 
        	this.bgPanelFunctionSelection.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelFunctionSelection.ControlHide = true;
        	this.bgPanelFunctionSelection.Controls.Add(this.textBoxFunctionSelectionBrowser);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionWirelessUtility);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionBrowse);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionWebcamSplash);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionResolutionDown);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionResolutionUp);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionPageDown);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionPageUp);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionDelete);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionTab);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionCalculator);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionMyDocument);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionMediaPlayer);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionInternetExplorer);
        	this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionOutlook);
        	resources.ApplyResources(this.bgPanelFunctionSelection, "bgPanelFunctionSelection");
        	this.bgPanelFunctionSelection.Name = "bgPanelFunctionSelection";
        	this.bgPanelFunctionSelection.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelFunctionSelection.UseBackgroundCutting = false;
        	// 
        	// textBoxFunctionSelectionBrowser
        	// 
        	resources.ApplyResources(this.textBoxFunctionSelectionBrowser, "textBoxFunctionSelectionBrowser");
        	this.textBoxFunctionSelectionBrowser.Name = "textBoxFunctionSelectionBrowser";
        	// 
        	// bgBoxFunctionSelectionWirelessUtility
        	// 
        	this.bgBoxFunctionSelectionWirelessUtility.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Network_Unselected;
        	this.bgBoxFunctionSelectionWirelessUtility.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionWirelessUtility.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionWirelessUtility.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Network_Unselected;
        	this.bgBoxFunctionSelectionWirelessUtility.Index = 16;
        	resources.ApplyResources(this.bgBoxFunctionSelectionWirelessUtility, "bgBoxFunctionSelectionWirelessUtility");
        	this.bgBoxFunctionSelectionWirelessUtility.Name = "bgBoxFunctionSelectionWirelessUtility";
        	this.bgBoxFunctionSelectionWirelessUtility.Selected = false;
        	this.bgBoxFunctionSelectionWirelessUtility.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Network_Selected;
        	this.bgBoxFunctionSelectionWirelessUtility.TabStop = false;
        	this.bgBoxFunctionSelectionWirelessUtility.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Network_Unselected;
        	this.bgBoxFunctionSelectionWirelessUtility.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionBrowse
        	// 
        	this.bgBoxFunctionSelectionBrowse.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
        	this.bgBoxFunctionSelectionBrowse.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionBrowse.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionBrowse.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
        	this.bgBoxFunctionSelectionBrowse.Index = 12;
        	resources.ApplyResources(this.bgBoxFunctionSelectionBrowse, "bgBoxFunctionSelectionBrowse");
        	this.bgBoxFunctionSelectionBrowse.Name = "bgBoxFunctionSelectionBrowse";
        	this.bgBoxFunctionSelectionBrowse.Selected = false;
        	this.bgBoxFunctionSelectionBrowse.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Browser_Selected;
        	this.bgBoxFunctionSelectionBrowse.TabStop = false;
        	this.bgBoxFunctionSelectionBrowse.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
        	this.bgBoxFunctionSelectionBrowse.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionWebcamSplash
        	// 
        	this.bgBoxFunctionSelectionWebcamSplash.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
        	this.bgBoxFunctionSelectionWebcamSplash.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionWebcamSplash.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionWebcamSplash.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
        	this.bgBoxFunctionSelectionWebcamSplash.Index = 17;
        	resources.ApplyResources(this.bgBoxFunctionSelectionWebcamSplash, "bgBoxFunctionSelectionWebcamSplash");
        	this.bgBoxFunctionSelectionWebcamSplash.Name = "bgBoxFunctionSelectionWebcamSplash";
        	this.bgBoxFunctionSelectionWebcamSplash.Selected = false;
        	this.bgBoxFunctionSelectionWebcamSplash.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_WebcamSplash_Selected;
        	this.bgBoxFunctionSelectionWebcamSplash.TabStop = false;
        	this.bgBoxFunctionSelectionWebcamSplash.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
        	this.bgBoxFunctionSelectionWebcamSplash.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionResolutionDown
        	// 
        	this.bgBoxFunctionSelectionResolutionDown.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
        	this.bgBoxFunctionSelectionResolutionDown.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionResolutionDown.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionResolutionDown.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
        	resources.ApplyResources(this.bgBoxFunctionSelectionResolutionDown, "bgBoxFunctionSelectionResolutionDown");
        	this.bgBoxFunctionSelectionResolutionDown.Index = 14;
        	this.bgBoxFunctionSelectionResolutionDown.Name = "bgBoxFunctionSelectionResolutionDown";
        	this.bgBoxFunctionSelectionResolutionDown.Selected = false;
        	this.bgBoxFunctionSelectionResolutionDown.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionDown_Selected;
        	this.bgBoxFunctionSelectionResolutionDown.TabStop = false;
        	this.bgBoxFunctionSelectionResolutionDown.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
        	this.bgBoxFunctionSelectionResolutionDown.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionResolutionUp
        	// 
        	this.bgBoxFunctionSelectionResolutionUp.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
        	this.bgBoxFunctionSelectionResolutionUp.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionResolutionUp.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionResolutionUp.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
        	resources.ApplyResources(this.bgBoxFunctionSelectionResolutionUp, "bgBoxFunctionSelectionResolutionUp");
        	this.bgBoxFunctionSelectionResolutionUp.Index = 13;
        	this.bgBoxFunctionSelectionResolutionUp.Name = "bgBoxFunctionSelectionResolutionUp";
        	this.bgBoxFunctionSelectionResolutionUp.Selected = false;
        	this.bgBoxFunctionSelectionResolutionUp.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionUp_Selected;
        	this.bgBoxFunctionSelectionResolutionUp.TabStop = false;
        	this.bgBoxFunctionSelectionResolutionUp.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
        	this.bgBoxFunctionSelectionResolutionUp.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionPageDown
        	// 
        	this.bgBoxFunctionSelectionPageDown.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
        	this.bgBoxFunctionSelectionPageDown.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionPageDown.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionPageDown.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
        	this.bgBoxFunctionSelectionPageDown.Index = 9;
        	resources.ApplyResources(this.bgBoxFunctionSelectionPageDown, "bgBoxFunctionSelectionPageDown");
        	this.bgBoxFunctionSelectionPageDown.Name = "bgBoxFunctionSelectionPageDown";
        	this.bgBoxFunctionSelectionPageDown.Selected = false;
        	this.bgBoxFunctionSelectionPageDown.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_PageDown_Selected;
        	this.bgBoxFunctionSelectionPageDown.TabStop = false;
        	this.bgBoxFunctionSelectionPageDown.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
        	this.bgBoxFunctionSelectionPageDown.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionPageUp
        	// 
        	this.bgBoxFunctionSelectionPageUp.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
        	this.bgBoxFunctionSelectionPageUp.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionPageUp.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionPageUp.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
        	this.bgBoxFunctionSelectionPageUp.Index = 8;
        	resources.ApplyResources(this.bgBoxFunctionSelectionPageUp, "bgBoxFunctionSelectionPageUp");
        	this.bgBoxFunctionSelectionPageUp.Name = "bgBoxFunctionSelectionPageUp";
        	this.bgBoxFunctionSelectionPageUp.Selected = false;
        	this.bgBoxFunctionSelectionPageUp.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_PageUp_Selected;
        	this.bgBoxFunctionSelectionPageUp.TabStop = false;
        	this.bgBoxFunctionSelectionPageUp.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
        	this.bgBoxFunctionSelectionPageUp.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionDelete
        	// 
        	this.bgBoxFunctionSelectionDelete.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
        	this.bgBoxFunctionSelectionDelete.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionDelete.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionDelete.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
        	this.bgBoxFunctionSelectionDelete.Index = 6;
        	resources.ApplyResources(this.bgBoxFunctionSelectionDelete, "bgBoxFunctionSelectionDelete");
        	this.bgBoxFunctionSelectionDelete.Name = "bgBoxFunctionSelectionDelete";
        	this.bgBoxFunctionSelectionDelete.Selected = false;
        	this.bgBoxFunctionSelectionDelete.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Delete_Selected;
        	this.bgBoxFunctionSelectionDelete.TabStop = false;
        	this.bgBoxFunctionSelectionDelete.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
        	this.bgBoxFunctionSelectionDelete.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionTab
        	// 
        	this.bgBoxFunctionSelectionTab.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
        	this.bgBoxFunctionSelectionTab.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionTab.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionTab.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
        	this.bgBoxFunctionSelectionTab.Index = 5;
        	resources.ApplyResources(this.bgBoxFunctionSelectionTab, "bgBoxFunctionSelectionTab");
        	this.bgBoxFunctionSelectionTab.Name = "bgBoxFunctionSelectionTab";
        	this.bgBoxFunctionSelectionTab.Selected = false;
        	this.bgBoxFunctionSelectionTab.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Tab_Selected;
        	this.bgBoxFunctionSelectionTab.TabStop = false;
        	this.bgBoxFunctionSelectionTab.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
        	this.bgBoxFunctionSelectionTab.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionCalculator
        	// 
        	this.bgBoxFunctionSelectionCalculator.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
        	this.bgBoxFunctionSelectionCalculator.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionCalculator.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionCalculator.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
        	this.bgBoxFunctionSelectionCalculator.Index = 4;
        	resources.ApplyResources(this.bgBoxFunctionSelectionCalculator, "bgBoxFunctionSelectionCalculator");
        	this.bgBoxFunctionSelectionCalculator.Name = "bgBoxFunctionSelectionCalculator";
        	this.bgBoxFunctionSelectionCalculator.Selected = false;
        	this.bgBoxFunctionSelectionCalculator.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Calculator_Selected;
        	this.bgBoxFunctionSelectionCalculator.TabStop = false;
        	this.bgBoxFunctionSelectionCalculator.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
        	this.bgBoxFunctionSelectionCalculator.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionMyDocument
        	// 
        	this.bgBoxFunctionSelectionMyDocument.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
        	this.bgBoxFunctionSelectionMyDocument.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionMyDocument.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionMyDocument.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
        	this.bgBoxFunctionSelectionMyDocument.Index = 3;
        	resources.ApplyResources(this.bgBoxFunctionSelectionMyDocument, "bgBoxFunctionSelectionMyDocument");
        	this.bgBoxFunctionSelectionMyDocument.Name = "bgBoxFunctionSelectionMyDocument";
        	this.bgBoxFunctionSelectionMyDocument.Selected = false;
        	this.bgBoxFunctionSelectionMyDocument.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_MyDocument_Selected;
        	this.bgBoxFunctionSelectionMyDocument.TabStop = false;
        	this.bgBoxFunctionSelectionMyDocument.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
        	this.bgBoxFunctionSelectionMyDocument.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionMediaPlayer
        	// 
        	this.bgBoxFunctionSelectionMediaPlayer.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
        	this.bgBoxFunctionSelectionMediaPlayer.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionMediaPlayer.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionMediaPlayer.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
        	this.bgBoxFunctionSelectionMediaPlayer.Index = 2;
        	resources.ApplyResources(this.bgBoxFunctionSelectionMediaPlayer, "bgBoxFunctionSelectionMediaPlayer");
        	this.bgBoxFunctionSelectionMediaPlayer.Name = "bgBoxFunctionSelectionMediaPlayer";
        	this.bgBoxFunctionSelectionMediaPlayer.Selected = false;
        	this.bgBoxFunctionSelectionMediaPlayer.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_MediaPlayer_Selected;
        	this.bgBoxFunctionSelectionMediaPlayer.TabStop = false;
        	this.bgBoxFunctionSelectionMediaPlayer.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
        	this.bgBoxFunctionSelectionMediaPlayer.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionInternetExplorer
        	// 
        	this.bgBoxFunctionSelectionInternetExplorer.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
        	this.bgBoxFunctionSelectionInternetExplorer.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionInternetExplorer.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionInternetExplorer.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
        	this.bgBoxFunctionSelectionInternetExplorer.Index = 1;
        	resources.ApplyResources(this.bgBoxFunctionSelectionInternetExplorer, "bgBoxFunctionSelectionInternetExplorer");
        	this.bgBoxFunctionSelectionInternetExplorer.Name = "bgBoxFunctionSelectionInternetExplorer";
        	this.bgBoxFunctionSelectionInternetExplorer.Selected = false;
        	this.bgBoxFunctionSelectionInternetExplorer.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_InternetExplorer_Selected;
        	this.bgBoxFunctionSelectionInternetExplorer.TabStop = false;
        	this.bgBoxFunctionSelectionInternetExplorer.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
        	this.bgBoxFunctionSelectionInternetExplorer.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgBoxFunctionSelectionOutlook
        	// 
        	this.bgBoxFunctionSelectionOutlook.BackColor = System.Drawing.Color.Transparent;
        	this.bgBoxFunctionSelectionOutlook.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
        	this.bgBoxFunctionSelectionOutlook.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionSelectionOutlook.BoxGroup = this.bgBoxGroupFunctionSelection;
        	this.bgBoxFunctionSelectionOutlook.Image = QuabeDor.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
        	this.bgBoxFunctionSelectionOutlook.Index = 0;
        	resources.ApplyResources(this.bgBoxFunctionSelectionOutlook, "bgBoxFunctionSelectionOutlook");
        	this.bgBoxFunctionSelectionOutlook.Name = "bgBoxFunctionSelectionOutlook";
        	this.bgBoxFunctionSelectionOutlook.Selected = false;
        	this.bgBoxFunctionSelectionOutlook.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Outlook_Selected;
        	this.bgBoxFunctionSelectionOutlook.TabStop = false;
        	this.bgBoxFunctionSelectionOutlook.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
        	this.bgBoxFunctionSelectionOutlook.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
        	// 
        	// bgPanelFunctionButton
        	// 
        	this.bgPanelFunctionButton.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelFunctionButton.ControlHide = false;
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonLock);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonConfig);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF3Long);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF3Short);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF2Long);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF2Short);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF1Long);
        	this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF1Short);
        	resources.ApplyResources(this.bgPanelFunctionButton, "bgPanelFunctionButton");
        	this.bgPanelFunctionButton.Name = "bgPanelFunctionButton";
        	this.bgPanelFunctionButton.PanelGroup = this.bgPanelGroup;
        	this.bgPanelFunctionButton.UseBackgroundCutting = false;
        	// 
        	// bgBoxFunctionButtonLock
        	// 
        	this.bgBoxFunctionButtonLock.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
        	this.bgBoxFunctionButtonLock.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonLock.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonLock.Image = QuabeDor.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
        	this.bgBoxFunctionButtonLock.Index = 7;
        	resources.ApplyResources(this.bgBoxFunctionButtonLock, "bgBoxFunctionButtonLock");
        	this.bgBoxFunctionButtonLock.Name = "bgBoxFunctionButtonLock";
        	this.bgBoxFunctionButtonLock.Selected = false;
        	this.bgBoxFunctionButtonLock.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_ScreenLock_Selected;
        	this.bgBoxFunctionButtonLock.TabStop = false;
        	this.bgBoxFunctionButtonLock.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
        	this.bgBoxFunctionButtonLock.Click += new System.EventHandler(this.bgBoxFunctionButtonLock_Click);
        	// 
        	// bgBoxFunctionButtonConfig
        	// 
        	this.bgBoxFunctionButtonConfig.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_Config_Unselected;
        	this.bgBoxFunctionButtonConfig.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonConfig.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonConfig.Image = QuabeDor.Properties.Resources.EN_FunctionButton_Config_Unselected;
        	this.bgBoxFunctionButtonConfig.Index = 6;
        	resources.ApplyResources(this.bgBoxFunctionButtonConfig, "bgBoxFunctionButtonConfig");
        	this.bgBoxFunctionButtonConfig.Name = "bgBoxFunctionButtonConfig";
        	this.bgBoxFunctionButtonConfig.Selected = false;
        	this.bgBoxFunctionButtonConfig.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_Config_Selected;
        	this.bgBoxFunctionButtonConfig.TabStop = false;
        	this.bgBoxFunctionButtonConfig.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_Config_Unselected;
        	this.bgBoxFunctionButtonConfig.Click += new System.EventHandler(this.bgBoxFunctionButtonConfigPerformance_Click);
        	// 
        	// bgBoxFunctionButtonF3Long
        	// 
        	this.bgBoxFunctionButtonF3Long.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
        	this.bgBoxFunctionButtonF3Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF3Long.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF3Long.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
        	this.bgBoxFunctionButtonF3Long.Index = 5;
        	resources.ApplyResources(this.bgBoxFunctionButtonF3Long, "bgBoxFunctionButtonF3Long");
        	this.bgBoxFunctionButtonF3Long.Name = "bgBoxFunctionButtonF3Long";
        	this.bgBoxFunctionButtonF3Long.Selected = false;
        	this.bgBoxFunctionButtonF3Long.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F3Long_Selected;
        	this.bgBoxFunctionButtonF3Long.TabStop = false;
        	this.bgBoxFunctionButtonF3Long.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
        	this.bgBoxFunctionButtonF3Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
        	// 
        	// bgBoxFunctionButtonF3Short
        	// 
        	this.bgBoxFunctionButtonF3Short.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
        	this.bgBoxFunctionButtonF3Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF3Short.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF3Short.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
        	this.bgBoxFunctionButtonF3Short.Index = 4;
        	resources.ApplyResources(this.bgBoxFunctionButtonF3Short, "bgBoxFunctionButtonF3Short");
        	this.bgBoxFunctionButtonF3Short.Name = "bgBoxFunctionButtonF3Short";
        	this.bgBoxFunctionButtonF3Short.Selected = false;
        	this.bgBoxFunctionButtonF3Short.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F3Short_Selected;
        	this.bgBoxFunctionButtonF3Short.TabStop = false;
        	this.bgBoxFunctionButtonF3Short.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
        	this.bgBoxFunctionButtonF3Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
        	// 
        	// bgBoxFunctionButtonF2Long
        	// 
        	this.bgBoxFunctionButtonF2Long.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
        	this.bgBoxFunctionButtonF2Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF2Long.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF2Long.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
        	this.bgBoxFunctionButtonF2Long.Index = 3;
        	resources.ApplyResources(this.bgBoxFunctionButtonF2Long, "bgBoxFunctionButtonF2Long");
        	this.bgBoxFunctionButtonF2Long.Name = "bgBoxFunctionButtonF2Long";
        	this.bgBoxFunctionButtonF2Long.Selected = false;
        	this.bgBoxFunctionButtonF2Long.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F2Long_Selected;
        	this.bgBoxFunctionButtonF2Long.TabStop = false;
        	this.bgBoxFunctionButtonF2Long.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
        	this.bgBoxFunctionButtonF2Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
        	// 
        	// bgBoxFunctionButtonF2Short
        	// 
        	this.bgBoxFunctionButtonF2Short.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
        	this.bgBoxFunctionButtonF2Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF2Short.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF2Short.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
        	this.bgBoxFunctionButtonF2Short.Index = 2;
        	resources.ApplyResources(this.bgBoxFunctionButtonF2Short, "bgBoxFunctionButtonF2Short");
        	this.bgBoxFunctionButtonF2Short.Name = "bgBoxFunctionButtonF2Short";
        	this.bgBoxFunctionButtonF2Short.Selected = false;
        	this.bgBoxFunctionButtonF2Short.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F2Short_Selected;
        	this.bgBoxFunctionButtonF2Short.TabStop = false;
        	this.bgBoxFunctionButtonF2Short.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
        	this.bgBoxFunctionButtonF2Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
        	// 
        	// bgBoxFunctionButtonF1Long
        	// 
        	this.bgBoxFunctionButtonF1Long.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
        	this.bgBoxFunctionButtonF1Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF1Long.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF1Long.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
        	this.bgBoxFunctionButtonF1Long.Index = 1;
        	resources.ApplyResources(this.bgBoxFunctionButtonF1Long, "bgBoxFunctionButtonF1Long");
        	this.bgBoxFunctionButtonF1Long.Name = "bgBoxFunctionButtonF1Long";
        	this.bgBoxFunctionButtonF1Long.Selected = false;
        	this.bgBoxFunctionButtonF1Long.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F1Long_Selected;
        	this.bgBoxFunctionButtonF1Long.TabStop = false;
        	this.bgBoxFunctionButtonF1Long.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
        	this.bgBoxFunctionButtonF1Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
        	// 
        	// bgBoxFunctionButtonF1Short
        	// 
        	this.bgBoxFunctionButtonF1Short.BackgroundImage = QuabeDor.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
        	this.bgBoxFunctionButtonF1Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxFunctionButtonF1Short.BoxGroup = this.bgBoxGroupFunctionButton;
        	this.bgBoxFunctionButtonF1Short.Image = QuabeDor.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
        	this.bgBoxFunctionButtonF1Short.Index = 0;
        	resources.ApplyResources(this.bgBoxFunctionButtonF1Short, "bgBoxFunctionButtonF1Short");
        	this.bgBoxFunctionButtonF1Short.Name = "bgBoxFunctionButtonF1Short";
        	this.bgBoxFunctionButtonF1Short.Selected = false;
        	this.bgBoxFunctionButtonF1Short.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F1Short_Selected;
        	this.bgBoxFunctionButtonF1Short.TabStop = false;
        	this.bgBoxFunctionButtonF1Short.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
        	this.bgBoxFunctionButtonF1Short.Click += new System.EventHandler(this.bgBoxFunctionButtonF1Application_Click);
        	// 
        	// bgPanelF1Application
        	// 
        	this.bgPanelF1Application.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelF1Application.ControlHide = false;
        	this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationVerticalLine);
        	this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationHorizantalLine);
        	this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationKeyboard);
        	this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationScreenRotation);
        	this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationVirtualMouse);
        	resources.ApplyResources(this.bgPanelF1Application, "bgPanelF1Application");
        	this.bgPanelF1Application.Name = "bgPanelF1Application";
        	this.bgPanelF1Application.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelF1Application.UseBackgroundCutting = false;
        	// 
        	// bgBoxF1ApplicationVerticalLine
        	// 
        	this.bgBoxF1ApplicationVerticalLine.BackgroundImage = QuabeDor.Properties.Resources.EN_VerticalLine;
        	this.bgBoxF1ApplicationVerticalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxF1ApplicationVerticalLine.BoxGroup = null;
        	this.bgBoxF1ApplicationVerticalLine.Image = QuabeDor.Properties.Resources.EN_VerticalLine;
        	this.bgBoxF1ApplicationVerticalLine.Index = 0;
        	resources.ApplyResources(this.bgBoxF1ApplicationVerticalLine, "bgBoxF1ApplicationVerticalLine");
        	this.bgBoxF1ApplicationVerticalLine.Name = "bgBoxF1ApplicationVerticalLine";
        	this.bgBoxF1ApplicationVerticalLine.Selected = false;
        	this.bgBoxF1ApplicationVerticalLine.SelectedBackgroundPicture = null;
        	this.bgBoxF1ApplicationVerticalLine.TabStop = false;
        	this.bgBoxF1ApplicationVerticalLine.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_VerticalLine;
        	// 
        	// bgBoxF1ApplicationHorizantalLine
        	// 
        	this.bgBoxF1ApplicationHorizantalLine.BackgroundImage = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	this.bgBoxF1ApplicationHorizantalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxF1ApplicationHorizantalLine.BoxGroup = null;
        	this.bgBoxF1ApplicationHorizantalLine.Image = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	this.bgBoxF1ApplicationHorizantalLine.Index = 0;
        	resources.ApplyResources(this.bgBoxF1ApplicationHorizantalLine, "bgBoxF1ApplicationHorizantalLine");
        	this.bgBoxF1ApplicationHorizantalLine.Name = "bgBoxF1ApplicationHorizantalLine";
        	this.bgBoxF1ApplicationHorizantalLine.Selected = false;
        	this.bgBoxF1ApplicationHorizantalLine.SelectedBackgroundPicture = null;
        	this.bgBoxF1ApplicationHorizantalLine.TabStop = false;
        	this.bgBoxF1ApplicationHorizantalLine.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_HorizontalLine;
        	// 
        	// bgBoxF1ApplicationKeyboard
        	// 
        	this.bgBoxF1ApplicationKeyboard.BackgroundImage = QuabeDor.Properties.Resources.EN_F1Application_Keyboard_Unselected;
        	this.bgBoxF1ApplicationKeyboard.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxF1ApplicationKeyboard.BoxGroup = this.bgBoxGroupF1Application;
        	this.bgBoxF1ApplicationKeyboard.Image = QuabeDor.Properties.Resources.EN_F1Application_Keyboard_Unselected;
        	this.bgBoxF1ApplicationKeyboard.Index = 0;
        	resources.ApplyResources(this.bgBoxF1ApplicationKeyboard, "bgBoxF1ApplicationKeyboard");
        	this.bgBoxF1ApplicationKeyboard.Name = "bgBoxF1ApplicationKeyboard";
        	this.bgBoxF1ApplicationKeyboard.Selected = false;
        	this.bgBoxF1ApplicationKeyboard.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_Keyboard_Selected;
        	this.bgBoxF1ApplicationKeyboard.TabStop = false;
        	this.bgBoxF1ApplicationKeyboard.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_Keyboard_Unselected;
        	this.bgBoxF1ApplicationKeyboard.Click += new System.EventHandler(this.bgBoxF1ApplicationKeyboard_Click);
        	// 
        	// bgBoxF1ApplicationScreenRotation
        	// 
        	this.bgBoxF1ApplicationScreenRotation.BackgroundImage = QuabeDor.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
        	this.bgBoxF1ApplicationScreenRotation.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxF1ApplicationScreenRotation.BoxGroup = this.bgBoxGroupF1Application;
        	this.bgBoxF1ApplicationScreenRotation.Image = QuabeDor.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
        	this.bgBoxF1ApplicationScreenRotation.Index = 0;
        	resources.ApplyResources(this.bgBoxF1ApplicationScreenRotation, "bgBoxF1ApplicationScreenRotation");
        	this.bgBoxF1ApplicationScreenRotation.Name = "bgBoxF1ApplicationScreenRotation";
        	this.bgBoxF1ApplicationScreenRotation.Selected = false;
        	this.bgBoxF1ApplicationScreenRotation.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_ScreenRotation_Selected;
        	this.bgBoxF1ApplicationScreenRotation.TabStop = false;
        	this.bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
        	this.bgBoxF1ApplicationScreenRotation.Click += new System.EventHandler(this.bgBoxF1ApplicationScreenRotation_Click);
        	// 
        	// bgBoxF1ApplicationVirtualMouse
        	// 
        	this.bgBoxF1ApplicationVirtualMouse.BackgroundImage = QuabeDor.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
        	this.bgBoxF1ApplicationVirtualMouse.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxF1ApplicationVirtualMouse.BoxGroup = this.bgBoxGroupF1Application;
        	this.bgBoxF1ApplicationVirtualMouse.Image = QuabeDor.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
        	this.bgBoxF1ApplicationVirtualMouse.Index = 0;
        	resources.ApplyResources(this.bgBoxF1ApplicationVirtualMouse, "bgBoxF1ApplicationVirtualMouse");
        	this.bgBoxF1ApplicationVirtualMouse.Name = "bgBoxF1ApplicationVirtualMouse";
        	this.bgBoxF1ApplicationVirtualMouse.Selected = false;
        	this.bgBoxF1ApplicationVirtualMouse.SelectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_VirtualMouse_Selected;
        	this.bgBoxF1ApplicationVirtualMouse.TabStop = false;
        	this.bgBoxF1ApplicationVirtualMouse.UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
        	this.bgBoxF1ApplicationVirtualMouse.Click += new System.EventHandler(this.bgBoxF1ApplicationVirtualMouse_Click);
        	// 
        	// bgPanelBatteryMessage
        	// 
        	this.bgPanelBatteryMessage.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelBatteryMessage.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_BatteryLowWarmSwap;
        	this.bgPanelBatteryMessage.ControlHide = true;
        	this.bgPanelBatteryMessage.Controls.Add(this.bgBoxBatteryOKButton);
        	resources.ApplyResources(this.bgPanelBatteryMessage, "bgPanelBatteryMessage");
        	this.bgPanelBatteryMessage.Name = "bgPanelBatteryMessage";
        	this.bgPanelBatteryMessage.PanelGroup = this.bgPanelGroup;
        	this.bgPanelBatteryMessage.UseBackgroundCutting = false;
        	// 
        	// bgBoxBatteryOKButton
        	// 
        	this.bgBoxBatteryOKButton.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
        	this.bgBoxBatteryOKButton.BoxGroup = null;
        	this.bgBoxBatteryOKButton.Index = 0;
        	resources.ApplyResources(this.bgBoxBatteryOKButton, "bgBoxBatteryOKButton");
        	this.bgBoxBatteryOKButton.Name = "bgBoxBatteryOKButton";
        	this.bgBoxBatteryOKButton.Selected = false;
        	this.bgBoxBatteryOKButton.SelectedBackgroundPicture = null;
        	this.bgBoxBatteryOKButton.TabStop = false;
        	this.bgBoxBatteryOKButton.UnselectedBackgroundPicture = null;
        	this.bgBoxBatteryOKButton.Click += new System.EventHandler(this.bgBoxBatteryOKButton_Click);
        	// 
        	// bgPanelScanner
        	// 
        	this.bgPanelScanner.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelScanner.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_BarCodeScanner;
        	this.bgPanelScanner.ControlHide = true;
        	resources.ApplyResources(this.bgPanelScanner, "bgPanelScanner");
        	this.bgPanelScanner.Name = "bgPanelScanner";
        	this.bgPanelScanner.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelScanner.UseBackgroundCutting = false;
        	// 
        	// timer
        	// 
        	this.timer.Enabled = true;
        	this.timer.Interval = 1000;
        	this.timer.Tick += new System.EventHandler(this.timer_Tick);
        	// 
        	// bgPanelWarmSwap
        	// 
        	this.bgPanelWarmSwap.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelWarmSwap.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_WarmSwap;
        	this.bgPanelWarmSwap.ControlHide = true;
        	resources.ApplyResources(this.bgPanelWarmSwap, "bgPanelWarmSwap");
        	this.bgPanelWarmSwap.Name = "bgPanelWarmSwap";
        	this.bgPanelWarmSwap.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelWarmSwap.UseBackgroundCutting = false;
        	// 
        	// bgPanelHotSwap
        	// 
        	this.bgPanelHotSwap.BackColor = System.Drawing.Color.Transparent;
        	this.bgPanelHotSwap.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_HotSwap;
        	this.bgPanelHotSwap.ControlHide = true;
        	resources.ApplyResources(this.bgPanelHotSwap, "bgPanelHotSwap");
        	this.bgPanelHotSwap.Name = "bgPanelHotSwap";
        	this.bgPanelHotSwap.PanelGroup = this.bgPanelGroupFunctionButton;
        	this.bgPanelHotSwap.UseBackgroundCutting = false;
        	// 
        	// $this
        	// 
        	this.BackgroundImage = QuabeDor.Properties.Resources.EN_Background_AllBlack;
        	resources.ApplyResources(this, "$this");
        	this.ContextMenuStrip = this.contextMenuStripNotifyIcon;
        	this.Controls.Add(this.bgPanelFunctionButton);
        	this.Controls.Add(this.bgPanelF1Application);
        	this.Controls.Add(this.bgPanelBatteryMessage);
        	this.Controls.Add(this.bgPanelConfigPerformance);
        	this.Controls.Add(this.bgPanelFunctionSelection);
        	this.Controls.Add(this.bgPanelScanner);
        	this.Controls.Add(this.bgPanelWarmSwap);
        	this.Controls.Add(this.bgPanelHotSwap);
        	this.Name = "FormMain";
        	this.Opacity = 0;
        	this.Load += new System.EventHandler(this.MainForm_Load);
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        	this.contextMenuStripNotifyIcon.ResumeLayout(false);
        	this.bgPanelConfigPerformance.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformancePowerManagement)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceVerticalLine)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHorizantalLine)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceSaving)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHigh)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceOffice)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceExtreme)).EndInit();
        	this.bgPanelFunctionSelection.ResumeLayout(false);
        	this.bgPanelFunctionSelection.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWirelessUtility)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBrowse)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWebcamSplash)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionDown)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionUp)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageDown)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageUp)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionDelete)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionTab)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionCalculator)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMyDocument)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMediaPlayer)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionInternetExplorer)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionOutlook)).EndInit();
        	this.bgPanelFunctionButton.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonLock)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonConfig)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Long)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Short)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Long)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Short)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Long)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Short)).EndInit();
        	this.bgPanelF1Application.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVerticalLine)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationHorizantalLine)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationKeyboard)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationScreenRotation)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVirtualMouse)).EndInit();
        	this.bgPanelBatteryMessage.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryOKButton)).EndInit();
        	this.ResumeLayout(false);
        	
        }

        /// <summary>
        /// Container for the tray icon, context menu and timer, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

//////////////////////////////////////////////////////////////////////////
        ///
        ///	Self Component
        ///
//////////////////////////////////////////////////////////////////////////
        private GUIComponentLib.BGBoxGroup bgBoxGroupFunctionButton;
        private GUIComponentLib.BGBoxGroup bgBoxGroupFunctionSelection;
        private GUIComponentLib.BGBoxGroup bgBoxGroupConfigPerformance;
        private NotifyIcon notifyIcon;
        /// <summary>
        /// Panel group for the sub-panels that open beside the function buttons.
        /// </summary>
        private BGPanelGroup bgPanelGroupFunctionButton;
        private GUIComponentLib.BGBoxGroup bgBoxGroupF1Application;
        private ContextMenuStrip contextMenuStripNotifyIcon;
        private ToolStripMenuItem quabeDorToolStripMenuItem;
        private ToolStripMenuItem aboutQuabeDorToolStripMenuItem;
        /// <summary>
        /// Used only for the Browse choice; its FileName becomes a custom registry assignment.
        /// </summary>
        private OpenFileDialog openFileDialogBrowser;
        private BGPanel bgPanelConfigPerformance;
        private BGBox bgBoxConfigPerformanceVerticalLine;
        private BGBox bgBoxConfigPerformanceHorizantalLine;
        private BGBox bgBoxConfigPerformanceSaving;
        private BGBox bgBoxConfigPerformanceHigh;
        private BGBox bgBoxConfigPerformanceOffice;
        private BGBox bgBoxConfigPerformanceExtreme;
        private BGPanel bgPanelFunctionSelection;
        private TextBox textBoxFunctionSelectionBrowser;
        private BGBox bgBoxFunctionSelectionWirelessUtility;
        private BGBox bgBoxFunctionSelectionBrowse;
        private BGBox bgBoxFunctionSelectionWebcamSplash;
        private BGBox bgBoxFunctionSelectionPageDown;
        private BGBox bgBoxFunctionSelectionPageUp;
        private BGBox bgBoxFunctionSelectionDelete;
        private BGBox bgBoxFunctionSelectionTab;
        private BGBox bgBoxFunctionSelectionCalculator;
        private BGBox bgBoxFunctionSelectionMyDocument;
        private BGBox bgBoxFunctionSelectionMediaPlayer;
        private BGBox bgBoxFunctionSelectionInternetExplorer;
        private BGBox bgBoxFunctionSelectionOutlook;
        private BGPanel bgPanelFunctionButton;
        private BGBox bgBoxFunctionButtonConfig;
        private BGBox bgBoxFunctionButtonF3Long;
        private BGBox bgBoxFunctionButtonF3Short;
        private BGBox bgBoxFunctionButtonF2Long;
        private BGBox bgBoxFunctionButtonF2Short;
        private BGBox bgBoxFunctionButtonF1Long;
        private BGBox bgBoxFunctionButtonF1Short;
        private BGPanel bgPanelF1Application;
        private BGBox bgBoxF1ApplicationVerticalLine;
        private BGBox bgBoxF1ApplicationHorizantalLine;
        private BGBox bgBoxF1ApplicationKeyboard;
        private BGBox bgBoxF1ApplicationScreenRotation;
        private BGBox bgBoxF1ApplicationVirtualMouse;
        private BGPanel bgPanelBatteryMessage;
        /// <summary>
        /// Top-level panel group that switches between the function-button panel and the battery
        /// message panel.
        /// </summary>
        private GUIComponentLib.BGPanelGroup bgPanelGroup;
        private BGPanel bgPanelScanner;
        private BGBox bgBoxBatteryOKButton;
        /// <summary>
        /// Drives both countdowns in timer_Tick at one tick per second.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private BGBox bgBoxFunctionButtonLock;
        private BGPanel bgPanelWarmSwap;
        private BGPanel bgPanelHotSwap;
        private BGBox bgBoxFunctionSelectionResolutionDown;
        private BGBox bgBoxFunctionSelectionResolutionUp;
        private BGBox bgBoxConfigPerformancePowerManagement;
    }
}
