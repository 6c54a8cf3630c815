/*
 * Shows a five-row settings panel for Wi-Fi, Bluetooth, 3G, IP wireless and GPS, where one row is
 * highlighted as selected and each row carries a check mark showing whether its flag is on. On
 * construction the five on/off flags are read from the registry, defaulting to on, and then sent
 * out. The selection moves with ShowNetworkUp/Down or by clicking a row. ShowNetworkEnter, or a
 * click on the already-selected row, flips that row's flag. Every flag change updates the check
 * mark, writes the flag back to the registry and passes all five flags as one bit mask to
 * QuabeDorDLL.WinIO_SetWirelessState through SetWirelessState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GUIComponentLib;

namespace QuabeDor
{
    public class FormNetwork : BGForm
    {
        /// <summary>
        /// Reads and writes the persisted flags under the NetworkName* value names. It is set once
        /// in InitializeSelfAttribute and used by every flag setter.
        /// </summary>
        private QuabeDorRegistry registryHandler;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Five clickable rows, each showing its _Selected image only while it is the selection.
        /// Each bgPanelMark* panel is a child check mark inside the matching row.
        /// </summary>
        private BGPanel bgPanelNetworkWiFi;
        private BGPanel bgPanelNetworkBluetooth;
        private BGPanel bgPanelNetwork3G;
        private BGPanel bgPanelNetworkIPWireless;
        private BGPanel bgPanelMarkWiFi;
        private BGPanel bgPanelMarkBluetooth;
        private BGPanel bgPanelMark3G;
        private BGPanel bgPanelMarkIPWireless;
        private BGPanel bgPanelNetworkGPS;
        private BGPanel bgPanelMarkGPS;

        private BGPanel bgPanelSelect;
        /// <summary>
        /// The current row. Setting it gives the chosen row its highlighted image and clears the
        /// image of the other four, so one row looks selected; a panel that is none of the five
        /// clears all five. Null is stored but returns early, leaving the images as they were and
        /// skipping SetWirelessState.
        /// </summary>
        public BGPanel BGPanelSelect
        {
            get { return bgPanelSelect; }
            set 
            { 
                bgPanelSelect = value;
                if (bgPanelSelect == null)
                {
                    return;
                }
                if (bgPanelSelect == bgPanelNetworkWiFi)
                {
                    bgPanelNetworkWiFi.BackgroundImage = Properties.Resources.EN_Network_WiFi_Selected;
                }
                else
                {
                    bgPanelNetworkWiFi.BackgroundImage = null;
                }

                if (bgPanelSelect == bgPanelNetworkBluetooth)
                {
                    bgPanelNetworkBluetooth.BackgroundImage = Properties.Resources.EN_Network_Bluetooth_Selected;
                }
                else
                {
                    bgPanelNetworkBluetooth.BackgroundImage = null;
                }

                if (bgPanelSelect == bgPanelNetwork3G)
                {
                    bgPanelNetwork3G.BackgroundImage = Properties.Resources.EN_Network_3G_Selected;
                }
                else
                {
                    bgPanelNetwork3G.BackgroundImage = null;
                }

                if (bgPanelSelect == bgPanelNetworkIPWireless)
                {
                    bgPanelNetworkIPWireless.BackgroundImage = Properties.Resources.EN_Network_IPWireless_Selected;
                }
                else
                {
                    bgPanelNetworkIPWireless.BackgroundImage = null;
                }

                if (bgPanelSelect == bgPanelNetworkGPS)
                {
                    bgPanelNetworkGPS.BackgroundImage = Properties.Resources.EN_Network_GPS_Selected;
                }
                else
                {
                    bgPanelNetworkGPS.BackgroundImage = null;
                }

                // Resends the current flags even though only the selection changed.
                SetWirelessState();
            }
        }

        /// <summary>
        /// Registry value names, one per flag; the same names are read back in
        /// InitializeSelfAttribute.
        /// </summary>
        public const String NetworkNameWireless = "NetworkWireless";
        private bool isTurnOnWireless;
        /// <summary>
        /// Each of the five flag setters follows the same steps: store the value, show or hide the
        /// row's check mark, write bool.ToString() ("True" or "False") to the registry so
        /// Boolean.Parse can read it back, then resend the whole mask. The write and the resend
        /// happen even when the value is unchanged.
        /// </summary>
        public bool IsTurnOnWireless
        {
            get { return isTurnOnWireless;}
            set 
            { 
                isTurnOnWireless = value;
                bgPanelMarkWiFi.Visible = isTurnOnWireless;
                this.registryHandler.RegistryWrite(NetworkNameWireless, this.isTurnOnWireless.ToString());

                SetWirelessState();
            }
        }

        public const String NetworkNameBluetooth = "NetworkBluetooth";
        private bool isTurnOnBluetooth;
        public bool IsTurnOnBluetooth
        {
            get { return isTurnOnBluetooth; }
            set 
            { 
                isTurnOnBluetooth = value;
                bgPanelMarkBluetooth.Visible = isTurnOnBluetooth;
                this.registryHandler.RegistryWrite(NetworkNameBluetooth, this.isTurnOnBluetooth.ToString());

                SetWirelessState();
            }
        }

        public const String NetworkName3G = "Network3G";
        private bool isTurnOn3G;
        public bool IsTurnOn3G
        {
             get { return isTurnOn3G; }
            set 
            { 
                isTurnOn3G = value;
                bgPanelMark3G.Visible = isTurnOn3G;
                this.registryHandler.RegistryWrite(NetworkName3G, this.isTurnOn3G.ToString());

                SetWirelessState();
            }
        }

        public const String NetworkNameIPWireless = "NetworkIPWireless";
        private bool isTurnOnIPWireless;
        public bool IsTurnOnIPWireless
        {
             get { return isTurnOnIPWireless; }
            set 
            { 
                isTurnOnIPWireless = value;
                bgPanelMarkIPWireless.Visible = isTurnOnIPWireless;
                this.registryHandler.RegistryWrite(NetworkNameIPWireless, this.isTurnOnIPWireless.ToString());

                SetWirelessState();
            }
        }

        public const String NetworkNameGPS = "NetworkGPS";
        private bool isTurnOnGPS;
        public bool IsTurnOnGPS
        {
            get { return isTurnOnGPS; }
            set
            {
                isTurnOnGPS = value;
                bgPanelMarkGPS.Visible = isTurnOnGPS;
                this.registryHandler.RegistryWrite(NetworkNameGPS, this.isTurnOnGPS.ToString());

                SetWirelessState();
            }
        }

        #region Constructor ********************************************************

        /// <summary>
        /// InitializeComponent must run first because InitializeSelfComponent touches the panels it
        /// creates. The flags must be loaded before that step shows the check marks and sends the
        /// mask.
        /// </summary>
        public FormNetwork(QuabeDorRegistry registry)
        {
            InitializeComponent();
            InitializeSelfAttribute(registry);
            InitializeSelfComponent();
        }

        /// <summary>
        /// Assigns the backing fields directly rather than the properties, so loading does not
        /// write each value back to the registry or send a mask per flag.
        /// </summary>
        private void InitializeSelfAttribute(QuabeDorRegistry registry)
        {
            // str is reused for every read; a failed read resets it to "True", so a missing value
            // means the flag starts on.
            String str = "";
            this.registryHandler = registry;

            if (this.registryHandler.RegistryRead(NetworkNameWireless, ref str) == false)
            {
                str = "True";
            }
            // Boolean.Parse accepts "True" or "False" in any letter case, with surrounding
            // whitespace; any other stored text throws FormatException out of the constructor.
            this.isTurnOnWireless = Boolean.Parse(str);

            if (this.registryHandler.RegistryRead(NetworkNameBluetooth, ref str) == false)
            {
                str = "True";
            }
            this.isTurnOnBluetooth = Boolean.Parse(str);

            if (this.registryHandler.RegistryRead(NetworkName3G, ref str) == false)
            {
                str = "True";
            }
            this.isTurnOn3G = Boolean.Parse(str);

            if (this.registryHandler.RegistryRead(NetworkNameIPWireless, ref str) == false)
            {
                str = "True";
            }
            this.isTurnOnIPWireless = Boolean.Parse(str);

            if (this.registryHandler.RegistryRead(NetworkNameGPS, ref str) == false)
            {
                str = "True";
            }

            this.isTurnOnGPS = Boolean.Parse(str);
        }

        private void InitializeSelfComponent()
        {
            // Selecting Wi-Fi clears the highlight images that InitializeComponent gave the other
            // four rows.
            this.BGPanelSelect = this.bgPanelNetworkWiFi;
            this.bgPanelMarkWiFi.Visible = isTurnOnWireless;
            this.bgPanelMarkBluetooth.Visible = isTurnOnBluetooth;
            this.bgPanelMark3G.Visible = isTurnOn3G;
            this.bgPanelMarkIPWireless.Visible = isTurnOnIPWireless;
            this.bgPanelMarkGPS.Visible = isTurnOnGPS;

            // Sends the loaded flags through SetWirelessState; the setter call above has already
            // sent the same mask once.
            SetWirelessState();
        }

        #endregion ************************** END OF Constructor ********************************
        
        #region Show & Hide Methods ********************************************************

        public void HideForm()
        {
            this.Visible = false;
        }

        public void ShowForm()
        {
            this.Visible=true;
            // Set again on every show so the form stays above other top-level windows.
            this.TopMost = true;
        }

        /// <summary>
        /// Moves the selection up one row, wrapping from Wi-Fi to GPS. The form is shown first, and
        /// with no row selected only the form is shown.
        /// </summary>
        public void ShowNetworkUp()
        {
            ShowForm();
            if (bgPanelSelect == bgPanelNetworkWiFi)
            {
                BGPanelSelect = bgPanelNetworkGPS;
            }
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
            {
                BGPanelSelect = bgPanelNetworkWiFi;
            }
            else if (bgPanelSelect == bgPanelNetwork3G)
            {
                BGPanelSelect = bgPanelNetworkBluetooth;
            }
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
            {
                BGPanelSelect = bgPanelNetwork3G;
            }
            else if (bgPanelSelect == bgPanelNetworkGPS)
            {
                BGPanelSelect = bgPanelNetworkIPWireless;
            }
        }

        /// <summary>
        /// Moves the selection down one row, wrapping from GPS back to Wi-Fi.
        /// </summary>
        public void ShowNetworkDown()
        {
            ShowForm();
            if (bgPanelSelect == bgPanelNetworkWiFi)
            {
                BGPanelSelect = bgPanelNetworkBluetooth;
            }
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
            {
                BGPanelSelect = bgPanelNetwork3G;
            }
            else if (bgPanelSelect == bgPanelNetwork3G)
            {
                BGPanelSelect = bgPanelNetworkIPWireless;
            }
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
            {
                BGPanelSelect = bgPanelNetworkGPS;
            }
            else if (bgPanelSelect == bgPanelNetworkGPS)
            {
                BGPanelSelect = bgPanelNetworkWiFi;
            }
        }

        /// <summary>
        /// Flips the flag of the selected row through its property, which also updates the check
        /// mark, the registry and the mask. With no selection it only shows the form.
        /// </summary>
        public void ShowNetworkEnter()
        {
            ShowForm();

            if (bgPanelSelect == bgPanelNetworkWiFi)
            {
                IsTurnOnWireless = !IsTurnOnWireless;
            }
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
            {
                IsTurnOnBluetooth = !IsTurnOnBluetooth;
            }
            else if (bgPanelSelect == bgPanelNetwork3G)
            {
                IsTurnOn3G = !IsTurnOn3G;
            }
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
            {
                IsTurnOnIPWireless = !IsTurnOnIPWireless;
            }
            else if (bgPanelSelect == bgPanelNetworkGPS)
            {
                IsTurnOnGPS = !IsTurnOnGPS;
            }
        }

        #endregion ********************* END OF Show & Hide Methods ********************************

        #region Events ********************************************************

        /// <summary>
        /// Handles clicks on all five rows. A click on a row that is not selected just selects it,
        /// and a click on the already-selected row flips its flag, so turning another row on or off
        /// takes two clicks.
        /// </summary>
        private void bgPanelNetwork_Click(object sender, EventArgs e)
        {
            // The cast holds because only the five row panels are wired to this handler in
            // InitializeComponent.
            BGPanel bgPanel = (BGPanel)sender;
            if (bgPanel == BGPanelSelect)
            {
                if (bgPanelSelect == bgPanelNetworkWiFi)
                {
                    IsTurnOnWireless = !IsTurnOnWireless;
                }
                else if (bgPanelSelect == bgPanelNetworkBluetooth)
                {
                    IsTurnOnBluetooth = !IsTurnOnBluetooth;
                }
                else if (bgPanelSelect == bgPanelNetwork3G)
                {
                    IsTurnOn3G = !IsTurnOn3G;
                }
                else if (bgPanelSelect == bgPanelNetworkIPWireless)
                {
                    IsTurnOnIPWireless = !IsTurnOnIPWireless;
                }
                else if (bgPanelSelect == bgPanelNetworkGPS)
                {
                    IsTurnOnGPS = !IsTurnOnGPS;
                }
            }
            else 
            {
                BGPanelSelect = bgPanel;
            }
        }

        #endregion ********************************** END OF Events ********************************

        /// <summary>
        /// Builds one bit per flag: Wi-Fi 0x01, Bluetooth 0x02, 3G 0x04, IP wireless 0x08, GPS
        /// 0x10. For example, Wi-Fi and GPS on with the rest off gives 0x01 | 0x10 = 0x11.
        /// </summary>
        private void SetWirelessState()
        {
            int nWifiSwitch = 0;
            if (IsTurnOnWireless)
            {
                nWifiSwitch |= 0x01;
            }
            if (IsTurnOnBluetooth)
            {
                nWifiSwitch |= 0x02;
            }
            if (IsTurnOn3G)
            {
                nWifiSwitch |= 0x04;
            }
            if (IsTurnOnIPWireless)
            {
                nWifiSwitch |= 0x08;
            }
            if (IsTurnOnGPS)
            {
                nWifiSwitch |= 0x10;
            }
            // Bit 0x80 is added only when FormMain.nBIOSVersion is 300 or more; in the example
            // above that makes 0x91.
            if( FormMain.nBIOSVersion >= 300 )
                nWifiSwitch |= 0x80;

            // The whole mask goes out on every call, so each call states all five flags at once,
            // not just the one that changed.
            QuabeDorDLL.WinIO_SetWirelessState((uint)nWifiSwitch);
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the rows out in one column 279 pixels wide at y = 0, 52, 105, 158 and 211, with
        /// heights 52, 53, 53, 53 and 64 that together fill the 275-pixel client height. Every row
        /// starts with its highlighted image; the constructor then clears all but Wi-Fi.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgPanelNetworkWiFi = new BGPanel();
            this.bgPanelMarkWiFi = new BGPanel();
            this.bgPanelNetworkBluetooth = new BGPanel();
            this.bgPanelMarkBluetooth = new BGPanel();
            this.bgPanelNetwork3G = new BGPanel();
            this.bgPanelMark3G = new BGPanel();
            this.bgPanelNetworkIPWireless = new BGPanel();
            this.bgPanelMarkIPWireless = new BGPanel();
            this.bgPanelNetworkGPS = new BGPanel();
            this.bgPanelMarkGPS = new BGPanel();
            this.bgPanelNetworkWiFi.SuspendLayout();
            this.bgPanelNetworkBluetooth.SuspendLayout();
            this.bgPanelNetwork3G.SuspendLayout();
            this.bgPanelNetworkIPWireless.SuspendLayout();
            this.bgPanelNetworkGPS.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgPanelNetworkWiFi
            // 
            this.bgPanelNetworkWiFi.BackColor = Color.Transparent;
            this.bgPanelNetworkWiFi.BackgroundImage = Properties.Resources.EN_Network_WiFi_Selected;
            this.bgPanelNetworkWiFi.ControlHide = false;
            this.bgPanelNetworkWiFi.Controls.Add(this.bgPanelMarkWiFi);
            this.bgPanelNetworkWiFi.Location = new Point(0, 0);
            this.bgPanelNetworkWiFi.Name = "bgPanelNetworkWiFi";
            this.bgPanelNetworkWiFi.PanelGroup = null;
            this.bgPanelNetworkWiFi.Size = new Size(279, 52);
            this.bgPanelNetworkWiFi.TabIndex = 0;
            this.bgPanelNetworkWiFi.UseBackgroundCutting = false;
            this.bgPanelNetworkWiFi.Click += new EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkWiFi
            // 
            this.bgPanelMarkWiFi.BackColor = Color.Transparent;
            this.bgPanelMarkWiFi.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkWiFi.ControlHide = false;
            this.bgPanelMarkWiFi.Location = new Point(29, 7);
            this.bgPanelMarkWiFi.Name = "bgPanelMarkWiFi";
            this.bgPanelMarkWiFi.PanelGroup = null;
            this.bgPanelMarkWiFi.Size = new Size(37, 34);
            this.bgPanelMarkWiFi.TabIndex = 0;
            this.bgPanelMarkWiFi.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkBluetooth
            // 
            this.bgPanelNetworkBluetooth.BackColor = Color.Transparent;
            this.bgPanelNetworkBluetooth.BackgroundImage = Properties.Resources.EN_Network_Bluetooth_Selected;
            this.bgPanelNetworkBluetooth.ControlHide = false;
            this.bgPanelNetworkBluetooth.Controls.Add(this.bgPanelMarkBluetooth);
            this.bgPanelNetworkBluetooth.Location = new Point(0, 52);
            this.bgPanelNetworkBluetooth.Name = "bgPanelNetworkBluetooth";
            this.bgPanelNetworkBluetooth.PanelGroup = null;
            this.bgPanelNetworkBluetooth.Size = new Size(279, 53);
            this.bgPanelNetworkBluetooth.TabIndex = 1;
            this.bgPanelNetworkBluetooth.UseBackgroundCutting = false;
            this.bgPanelNetworkBluetooth.Click += new EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkBluetooth
            // 
            this.bgPanelMarkBluetooth.BackColor = Color.Transparent;
            this.bgPanelMarkBluetooth.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkBluetooth.ControlHide = false;
            this.bgPanelMarkBluetooth.Location = new Point(29, 7);
            this.bgPanelMarkBluetooth.Name = "bgPanelMarkBluetooth";
            this.bgPanelMarkBluetooth.PanelGroup = null;
            this.bgPanelMarkBluetooth.Size = new Size(37, 34);
            this.bgPanelMarkBluetooth.TabIndex = 0;
            this.bgPanelMarkBluetooth.UseBackgroundCutting = true;
            // 
            // bgPanelNetwork3G
            // 
            this.bgPanelNetwork3G.BackColor = Color.Transparent;
            this.bgPanelNetwork3G.BackgroundImage = Properties.Resources.EN_Network_3G_Selected;
            this.bgPanelNetwork3G.ControlHide = false;
            this.bgPanelNetwork3G.Controls.Add(this.bgPanelMark3G);
            this.bgPanelNetwork3G.Location = new Point(0, 105);
            this.bgPanelNetwork3G.Name = "bgPanelNetwork3G";
            this.bgPanelNetwork3G.PanelGroup = null;
            this.bgPanelNetwork3G.Size = new Size(279, 53);
            this.bgPanelNetwork3G.TabIndex = 2;
            this.bgPanelNetwork3G.UseBackgroundCutting = false;
            this.bgPanelNetwork3G.Click += new EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMark3G
            // 
            this.bgPanelMark3G.BackColor = Color.Transparent;
            this.bgPanelMark3G.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMark3G.ControlHide = false;
            this.bgPanelMark3G.Location = new Point(29, 8);
            this.bgPanelMark3G.Name = "bgPanelMark3G";
            this.bgPanelMark3G.PanelGroup = null;
            this.bgPanelMark3G.Size = new Size(37, 34);
            this.bgPanelMark3G.TabIndex = 0;
            this.bgPanelMark3G.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkIPWireless
            // 
            this.bgPanelNetworkIPWireless.BackColor = Color.Transparent;
            this.bgPanelNetworkIPWireless.BackgroundImage = Properties.Resources.EN_Network_IPWireless_Selected;
            this.bgPanelNetworkIPWireless.ControlHide = false;
            this.bgPanelNetworkIPWireless.Controls.Add(this.bgPanelMarkIPWireless);
            this.bgPanelNetworkIPWireless.Location = new Point(0, 158);
            this.bgPanelNetworkIPWireless.Name = "bgPanelNetworkIPWireless";
            this.bgPanelNetworkIPWireless.PanelGroup = null;
            this.bgPanelNetworkIPWireless.Size = new Size(279, 53);
            this.bgPanelNetworkIPWireless.TabIndex = 3;
            this.bgPanelNetworkIPWireless.UseBackgroundCutting = false;
            this.bgPanelNetworkIPWireless.Click += new EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkIPWireless
            // 
            this.bgPanelMarkIPWireless.BackColor = Color.Transparent;
            this.bgPanelMarkIPWireless.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkIPWireless.ControlHide = false;
            this.bgPanelMarkIPWireless.Location = new Point(29, 8);
            this.bgPanelMarkIPWireless.Name = "bgPanelMarkIPWireless";
            this.bgPanelMarkIPWireless.PanelGroup = null;
            this.bgPanelMarkIPWireless.Size = new Size(37, 34);
            this.bgPanelMarkIPWireless.TabIndex = 0;
            this.bgPanelMarkIPWireless.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkGPS
            // 
            this.bgPanelNetworkGPS.BackColor = Color.Transparent;
            this.bgPanelNetworkGPS.BackgroundImage = Properties.Resources.EN_Network_GPS_Selected;
            this.bgPanelNetworkGPS.ControlHide = false;
            this.bgPanelNetworkGPS.Controls.Add(this.bgPanelMarkGPS);
            this.bgPanelNetworkGPS.Location = new Point(0, 211);
            this.bgPanelNetworkGPS.Name = "bgPanelNetworkGPS";
            this.bgPanelNetworkGPS.PanelGroup = null;
            this.bgPanelNetworkGPS.Size = new Size(279, 64);
            this.bgPanelNetworkGPS.TabIndex = 4;
            this.bgPanelNetworkGPS.UseBackgroundCutting = false;
            this.bgPanelNetworkGPS.Click += new EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkGPS
            // 
            this.bgPanelMarkGPS.BackColor = Color.Transparent;
            this.bgPanelMarkGPS.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkGPS.ControlHide = false;
            this.bgPanelMarkGPS.Location = new Point(29, 10);
            this.bgPanelMarkGPS.Name = "bgPanelMarkGPS";
            this.bgPanelMarkGPS.PanelGroup = null;
            this.bgPanelMarkGPS.Size = new Size(37, 34);
            this.bgPanelMarkGPS.TabIndex = 1;
            this.bgPanelMarkGPS.UseBackgroundCutting = true;
            // 
            // FormNetwork
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.EN_Background_Network;
            this.ClientSize = new Size(279, 275);
            this.Controls.Add(this.bgPanelNetworkGPS);
            this.Controls.Add(this.bgPanelNetworkIPWireless);
            this.Controls.Add(this.bgPanelNetwork3G);
            this.Controls.Add(this.bgPanelNetworkBluetooth);
            this.Controls.Add(this.bgPanelNetworkWiFi);
            this.Name = "FormNetwork";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormNetwork";
            this.bgPanelNetworkWiFi.ResumeLayout(false);
            this.bgPanelNetworkBluetooth.ResumeLayout(false);
            this.bgPanelNetwork3G.ResumeLayout(false);
            this.bgPanelNetworkIPWireless.ResumeLayout(false);
            this.bgPanelNetworkGPS.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
