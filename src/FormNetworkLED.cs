/*
 * Shows a small panel of six on/off rows (WiFi, Bluetooth, 3G, IPWireless, GPS, indicator) and
 * keeps each state in three places at once: a private field, a check-mark panel that is visible
 * only while the state is on, and a registry value written through QuabeDorRegistry. The
 * constructor first builds the controls, then loads every state from the registry (a failed read
 * counts as on), then highlights the WiFi row and sends the combined states to
 * QuabeDorDLL.WinIO_SetWirelessState as one bit mask. After that, ShowNetworkUp/ShowNetworkDown
 * move the highlight with wrap-around, and ShowNetworkEnter or a click on the highlighted row
 * flips that row's state. Each flip goes through a property setter, so the mark, the registry and
 * the hardware mask are all updated together.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;
using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// 网络功能操控面板。
    /// </summary>
    public class FormNetworkLED : BGForm
    {
        /// <summary>
        /// WiFi网络功能注册表名称。
        /// </summary>
        public const string NetworkNameWireless = "NetworkWireless";
        /// <summary>
        /// 蓝牙网络功能注册表名称。
        /// </summary>
        public const string NetworkNameBluetooth = "NetworkBluetooth";
        /// <summary>
        /// 3G网络功能注册表名称。
        /// </summary>
        public const string NetworkName3G = "Network3G";
        /// <summary>
        /// 显卡无线切换器注册表名称。
        /// </summary>
        public const string NetworkNameIPWireless = "NetworkIPWireless";
        /// <summary>
        /// GPS功能注册表名称。
        /// </summary>
        public const string NetworkNameGPS = "NetworkGPS";
        /// <summary>
        /// 指示灯功能注册表名称。
        /// </summary>
        public const string NetworkNameIndicator = "NetworkIndicator";
        /// <summary>
        /// 注册表操作对象。
        /// </summary>
        private QuabeDorRegistry registryHandler;

        /// <summary>
        /// 当前被选中指示面板。
        /// </summary>
        private BGPanel bgPanelSelect;
        /// <summary>
        /// WiFi网络开启状态。
        /// </summary>
        private bool isTurnOnWireless;
        /// <summary>
        /// 蓝牙网络开启状态。
        /// </summary>
        private bool isTurnOnBluetooth;
        /// <summary>
        /// 3G网络开启状态。
        /// </summary>
        private bool isTurnOn3G;
        /// <summary>
        /// 显卡无线切换器开启状态。
        /// </summary>
        private bool isTurnOnIPWireless;
        /// <summary>
        /// GPS开启状态。
        /// </summary>
        private bool isTurnOnGPS;
        /// <summary>
        /// 指示灯开启状态。
        /// </summary>
        private bool isTurnOnIndicator;
        /// <summary>
        /// 窗体组件容器。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// WiFi网络功能面板。
        /// </summary>
        private BGPanel bgPanelNetworkWiFi;
        /// <summary>
        /// 蓝牙网络功能面板。
        /// </summary>
        private BGPanel bgPanelNetworkBluetooth;
        /// <summary>
        /// 3G网络功能面板。
        /// </summary>
        private BGPanel bgPanelNetwork3G;
        /// <summary>
        /// 显卡无线切换器面板。
        /// </summary>
        private BGPanel bgPanelNetworkIPWireless;
        /// <summary>
        /// WiFi网络状态标志。
        /// </summary>
        private BGPanel bgPanelMarkWiFi;
        /// <summary>
        /// 蓝牙网络状态标志。
        /// </summary>
        private BGPanel bgPanelMarkBluetooth;
        /// <summary>
        /// 3G网络状态标志。
        /// </summary>
        private BGPanel bgPanelMark3G;
        /// <summary>
        /// 显卡无线切换器状态标志。
        /// </summary>
        private BGPanel bgPanelMarkIPWireless;
        /// <summary>
        /// GPS功能面板。
        /// </summary>
        private BGPanel bgPanelNetworkGPS;
        /// <summary>
        /// GPS状态标志。
        /// </summary>
        private BGPanel bgPanelMarkGPS;
        /// <summary>
        /// 指示灯功能面板。
        /// </summary>
        private BGPanel bgPanelNetworkIndicator;
        /// <summary>
        /// 指示灯开关标志。
        /// </summary>
        private BGPanel bgPanelMarkIndicator;

        /// <summary>
        /// 当前指示面板。
        /// </summary>
        public BGPanel BGPanelSelect
        {
            get { return bgPanelSelect; }
            // Setting a row repaints all six rows: the chosen one gets its "_Selected" image and
            // every other row's background is cleared, so only one highlight shows at a time.
            set 
            { 
                bgPanelSelect = value;
                // On null the field is cleared but the images are left as they were and no mask is
                // sent. A non-null panel that is not one of the six rows clears all six
                // highlights.
                if (bgPanelSelect == null)
                    return;
                //设置选择状态的面板背景图片
                //WiFi网络功能面板
                if (bgPanelSelect == bgPanelNetworkWiFi)
                    bgPanelNetworkWiFi.BackgroundImage = Properties.Resources.EN_NetworkLED_WiFi_Selected;
                else
                    bgPanelNetworkWiFi.BackgroundImage = null;
                //蓝牙网络功能面板
                if (bgPanelSelect == bgPanelNetworkBluetooth)
                    bgPanelNetworkBluetooth.BackgroundImage = Properties.Resources.EN_NetworkLED_Bluetooth_Selected;
                else
                    bgPanelNetworkBluetooth.BackgroundImage = null;
                //3G网络功能面板
                if (bgPanelSelect == bgPanelNetwork3G)
                    bgPanelNetwork3G.BackgroundImage = Properties.Resources.EN_NetworkLED_3G_Selected;
                else
                    bgPanelNetwork3G.BackgroundImage = null;
                //显卡无线切换器面板
                if (bgPanelSelect == bgPanelNetworkIPWireless)
                    bgPanelNetworkIPWireless.BackgroundImage = Properties.Resources.EN_NetworkLED_IPWireless_Selected;
                else
                    bgPanelNetworkIPWireless.BackgroundImage = null;
                //GPS功能面板
                if (bgPanelSelect == bgPanelNetworkGPS)
                    bgPanelNetworkGPS.BackgroundImage = Properties.Resources.EN_NetworkLED_GPS_Selected;
                else
                    bgPanelNetworkGPS.BackgroundImage = null;
                //指示灯功能面板
                if (bgPanelSelect == bgPanelNetworkIndicator)
                    bgPanelNetworkIndicator.BackgroundImage = Properties.Resources.EN_NetworkLED_Indicator_Selected;
                else
                    bgPanelNetworkIndicator.BackgroundImage = null;
	            //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// WiFi是否开启。
        /// </summary>
        public bool IsTurnOnWireless
        {
            get { return isTurnOnWireless; }
            set 
            { 
                // Every state setter works the same way: store the field, show or hide the mark,
                // save to the registry, then resend the full mask. There is no equality check, so
                // assigning the current value still writes the registry and calls the hardware.
                isTurnOnWireless = value;
                bgPanelMarkWiFi.Visible = isTurnOnWireless;
                // Boolean.ToString gives "True" or "False", which is the text Boolean.Parse reads
                // back in InitializeSelfAttribute.
                registryHandler.RegistryWrite(NetworkNameWireless, isTurnOnWireless.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// 蓝牙是否开启。
        /// </summary>
        public bool IsTurnOnBluetooth
        {
            get { return isTurnOnBluetooth; }
            set 
            { 
                // Same steps as the WiFi setter; the value is stored under NetworkNameBluetooth
                // and sets bit 0x02 in the mask.
                isTurnOnBluetooth = value;
                bgPanelMarkBluetooth.Visible = isTurnOnBluetooth;
                registryHandler.RegistryWrite(NetworkNameBluetooth, isTurnOnBluetooth.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// 3G是否开启。
        /// </summary>
        public bool IsTurnOn3G
        {
            get { return isTurnOn3G; }
            set 
            { 
                // Same steps as the WiFi setter; the value is stored under NetworkName3G and sets
                // bit 0x04.
                isTurnOn3G = value;
                bgPanelMark3G.Visible = isTurnOn3G;
                registryHandler.RegistryWrite(NetworkName3G, isTurnOn3G.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// 显卡无线切换器是否开启。
        /// </summary>
        public bool IsTurnOnIPWireless
        {
            get { return isTurnOnIPWireless; }
            set 
            {
                // Same steps as the WiFi setter; the value is stored under NetworkNameIPWireless
                // and sets bit 0x08.
                isTurnOnIPWireless = value;
                bgPanelMarkIPWireless.Visible = isTurnOnIPWireless;
                registryHandler.RegistryWrite(NetworkNameIPWireless, isTurnOnIPWireless.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// GPS是否开启。
        /// </summary>
        public bool IsTurnOnGPS
        {
            get { return isTurnOnGPS; }
            set
            {
                // Same steps as the WiFi setter; the value is stored under NetworkNameGPS and sets
                // bit 0x10.
                isTurnOnGPS = value;
                bgPanelMarkGPS.Visible = isTurnOnGPS;
                registryHandler.RegistryWrite(NetworkNameGPS, isTurnOnGPS.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// 指示灯是否开启。
        /// </summary>
        public bool IsTurnOnIndicator
        {
            get { return isTurnOnIndicator; }
            set
            {
                // Same steps as the WiFi setter; the value is stored under NetworkNameIndicator
                // and sets bit 0x80.
                isTurnOnIndicator = value;
                bgPanelMarkIndicator.Visible = isTurnOnIndicator;
                registryHandler.RegistryWrite(NetworkNameIndicator, isTurnOnIndicator.ToString());
                //设置BIOS状态
                SetWirelessState();
            }
        }
        /// <summary>
        /// 网络控制面板类构造函数。
        /// </summary>
        public FormNetworkLED(QuabeDorRegistry registry)
        {
            // Must run first, because the two following steps use the row and mark panels it
            // creates.
            InitializeComponent();
            // Assigns the fields directly rather than through the setters, so loading writes
            // nothing back to the registry and sends no mask. The setters would also touch panels
            // and registryHandler before they are ready.
            InitializeSelfAttribute(registry);
            // Marks and highlight are applied only after all six states are known, so the first
            // mask sent already reflects every stored value.
            InitializeSelfComponent();
        }
        /// <summary>
        /// 初始化自身数据。
        /// </summary>
        private void InitializeSelfAttribute(QuabeDorRegistry registry)
        {
            // One buffer is reused for all six reads. When a read fails it is reset to "True", so
            // a value from the previous key never carries over to the next one.
            string rValue = "";
            registryHandler = registry;
            //WiFi网络功能状态
            if (!registryHandler.RegistryRead(NetworkNameWireless, ref rValue))
                rValue = "True";
            // Example: if the NetworkWireless key cannot be read, rValue becomes "True" and WiFi
            // starts on. Stored text other than true/false (case ignored) makes Boolean.Parse
            // throw FormatException and stops construction.
            isTurnOnWireless = Boolean.Parse(rValue);
            //蓝牙网络功能状态
            if (!registryHandler.RegistryRead(NetworkNameBluetooth, ref rValue))
                rValue = "True";
            isTurnOnBluetooth = Boolean.Parse(rValue);
            //3G功能状态
            if (!registryHandler.RegistryRead(NetworkName3G, ref rValue))
                rValue = "True";
            isTurnOn3G = Boolean.Parse(rValue);
            //显卡无线切换器状态
            if (!registryHandler.RegistryRead(NetworkNameIPWireless, ref rValue))
                rValue = "True";
            isTurnOnIPWireless = Boolean.Parse(rValue);
            //GPS功能状态
            if (!registryHandler.RegistryRead(NetworkNameGPS, ref rValue))
                rValue = "True";
            isTurnOnGPS = Boolean.Parse(rValue);
            //指示灯功能状态
            if (!registryHandler.RegistryRead(NetworkNameIndicator, ref rValue))
                rValue = "True";
            isTurnOnIndicator = Boolean.Parse(rValue);
        }
        /// <summary>
        /// 初始化自身组件。
        /// </summary>
        private void InitializeSelfComponent()
        {
            //设置识别面板指针
            BGPanelSelect = bgPanelNetworkWiFi;
            //设置面板标志
            bgPanelMarkWiFi.Visible = isTurnOnWireless;
            // The marks are set by hand here because InitializeSelfAttribute bypassed the setters.
            // Without these lines, every mark would keep its designer default of visible.
            bgPanelMarkBluetooth.Visible = isTurnOnBluetooth;
            bgPanelMark3G.Visible = isTurnOn3G;
            bgPanelMarkIPWireless.Visible = isTurnOnIPWireless;
            bgPanelMarkGPS.Visible = isTurnOnGPS;
            bgPanelMarkIndicator.Visible = isTurnOnIndicator;
            //设置BIOS状态
            SetWirelessState();
        }
        /// <summary>
        /// 隐藏窗体
        /// </summary>
        public void HideForm()
        {
            // Only hides the window; the selection and all states are kept for the next ShowForm.
            this.Visible = false;
        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        public void ShowForm()
        {
            this.Visible = true;
            // TopMost keeps the panel above other windows once a navigation key brings it up.
            this.TopMost = true;
        }
        /// <summary>
        /// 选择网络设置菜单项目上移。
        /// </summary>
        public void ShowNetworkUp()
        {
            // Each navigation call shows the form first, so a key press both brings the panel up
            // and moves the highlight.
            ShowForm();
            // Moves one row up in the order WiFi, Bluetooth, 3G, IPWireless, GPS, Indicator. From
            // WiFi it wraps to Indicator, from Bluetooth it goes to WiFi, and if nothing is
            // selected nothing changes.
            if (bgPanelSelect == bgPanelNetworkWiFi)
                BGPanelSelect = bgPanelNetworkIndicator;
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
                BGPanelSelect = bgPanelNetworkWiFi;
            else if (bgPanelSelect == bgPanelNetwork3G)
                BGPanelSelect = bgPanelNetworkBluetooth;
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
                BGPanelSelect = bgPanelNetwork3G;
            else if (bgPanelSelect == bgPanelNetworkGPS)
                BGPanelSelect = bgPanelNetworkIPWireless;
            else if (bgPanelSelect == bgPanelNetworkIndicator)
                BGPanelSelect = bgPanelNetworkGPS;
        }
        /// <summary>
        /// 选择网络设置菜单项目下移。
        /// </summary>
        public void ShowNetworkDown()
        {
            ShowForm();
            // The reverse of ShowNetworkUp: Bluetooth goes to 3G, and Indicator wraps back to
            // WiFi.
            if (bgPanelSelect == bgPanelNetworkWiFi)
                BGPanelSelect = bgPanelNetworkBluetooth;
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
                BGPanelSelect = bgPanelNetwork3G;
            else if (bgPanelSelect == bgPanelNetwork3G)
                BGPanelSelect = bgPanelNetworkIPWireless;
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
                BGPanelSelect = bgPanelNetworkGPS;
            else if (bgPanelSelect == bgPanelNetworkGPS)
                BGPanelSelect = bgPanelNetworkIndicator;
            else if (bgPanelSelect == bgPanelNetworkIndicator)
                BGPanelSelect = bgPanelNetworkWiFi;
        }
        /// <summary>
        /// 确认网络设置。
        /// </summary>
        public void ShowNetworkEnter()
        {
            ShowForm();
            // Flips only the highlighted row's state; the setter saves it, updates its mark and
            // resends the mask.
            if (bgPanelSelect == bgPanelNetworkWiFi)
                IsTurnOnWireless = !IsTurnOnWireless;
            else if (bgPanelSelect == bgPanelNetworkBluetooth)
                IsTurnOnBluetooth = !IsTurnOnBluetooth;
            else if (bgPanelSelect == bgPanelNetwork3G)
                IsTurnOn3G = !IsTurnOn3G;
            else if (bgPanelSelect == bgPanelNetworkIPWireless)
                IsTurnOnIPWireless = !IsTurnOnIPWireless;
            else if (bgPanelSelect == bgPanelNetworkGPS)
                IsTurnOnGPS = !IsTurnOnGPS;
            else if (bgPanelSelect == bgPanelNetworkIndicator)
                IsTurnOnIndicator = !IsTurnOnIndicator;
        }
        /// <summary>
        /// 处理面板选中。
        /// </summary>
        private void bgPanelNetwork_Click(object sender, EventArgs e)
        {
            // The cast relies on this handler being attached only to the six row panels in
            // InitializeComponent.
            BGPanel localPanel = (BGPanel)sender;
            //如果当前面板已经被选中，则改变功能状态
            if (localPanel == BGPanelSelect)
            {
                // The first click on a row only highlights it; a second click on the same row
                // flips its state, the same way ShowNetworkEnter does.
                if (bgPanelSelect == bgPanelNetworkWiFi)
                    IsTurnOnWireless = !IsTurnOnWireless;
                else if (bgPanelSelect == bgPanelNetworkBluetooth)
                    IsTurnOnBluetooth = !IsTurnOnBluetooth;
                else if (bgPanelSelect == bgPanelNetwork3G)
                    IsTurnOn3G = !IsTurnOn3G;
                else if (bgPanelSelect == bgPanelNetworkIPWireless)
                    IsTurnOnIPWireless = !IsTurnOnIPWireless;
                else if (bgPanelSelect == bgPanelNetworkGPS)
                    IsTurnOnGPS = !IsTurnOnGPS;
                else if (bgPanelSelect == bgPanelNetworkIndicator)
                    IsTurnOnIndicator = !IsTurnOnIndicator;
                // Returning here keeps the selection setter from running again, which would redraw
                // the highlights and send the mask a second time.
                return;
            }
            //选中当前面板
            BGPanelSelect = localPanel;
        }
        #region 设置BIOS状态
        /// <summary>
        /// 设置BIOS状态。
        /// </summary>
        private void SetWirelessState()
        {
            // Builds the mask from the six getters. WiFi is 0x01, Bluetooth 0x02, 3G 0x04,
            // IPWireless 0x08, GPS 0x10 and indicator 0x80; bits 0x20 and 0x40 are never set.
            // Example: WiFi and GPS on, the rest off, gives 0x01 | 0x10 = 0x11 (17); all six on
            // gives 0x9F.
            UInt32 status = 0;
            if (IsTurnOnWireless)
                status |= 0x01;
            if (IsTurnOnBluetooth)
                status |= 0x02;
            if (IsTurnOn3G)
                status |= 0x04;
            if (IsTurnOnIPWireless)
                status |= 0x08;
            if (IsTurnOnGPS)
                status |= 0x10;
            if (IsTurnOnIndicator)
                status |= 0x80;
            // The whole mask goes out on every call, so each call sets all six states together
            // rather than only the one that changed.
            QuabeDorDLL.WinIO_SetWirelessState(status);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 资源释放方法。
        /// </summary>
        /// <param name="disposing">是否释放资源。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose with a non-null container; the
            // shown code never assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form itself, including the row panels and mark panels
            // added to its Controls.
            base.Dispose(disposing);
        }
        /// <summary>
        /// 组件方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.bgPanelNetworkWiFi = new GUIComponentLib.BGPanel();
            this.bgPanelMarkWiFi = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkBluetooth = new GUIComponentLib.BGPanel();
            this.bgPanelMarkBluetooth = new GUIComponentLib.BGPanel();
            this.bgPanelNetwork3G = new GUIComponentLib.BGPanel();
            this.bgPanelMark3G = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkIPWireless = new GUIComponentLib.BGPanel();
            this.bgPanelMarkIPWireless = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkGPS = new GUIComponentLib.BGPanel();
            this.bgPanelMarkGPS = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkIndicator = new GUIComponentLib.BGPanel();
            this.bgPanelMarkIndicator = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkWiFi.SuspendLayout();
            this.bgPanelNetworkBluetooth.SuspendLayout();
            this.bgPanelNetwork3G.SuspendLayout();
            this.bgPanelNetworkIPWireless.SuspendLayout();
            this.bgPanelNetworkGPS.SuspendLayout();
            this.bgPanelNetworkIndicator.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgPanelNetworkWiFi
            // 
            this.bgPanelNetworkWiFi.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkWiFi.BackgroundImage = Properties.Resources.EN_NetworkLED_WiFi_Selected;
            this.bgPanelNetworkWiFi.ControlHide = false;
            this.bgPanelNetworkWiFi.Controls.Add(this.bgPanelMarkWiFi);
            this.bgPanelNetworkWiFi.Location = new System.Drawing.Point(0, 0);
            this.bgPanelNetworkWiFi.Name = "bgPanelNetworkWiFi";
            this.bgPanelNetworkWiFi.PanelGroup = null;
            this.bgPanelNetworkWiFi.Size = new System.Drawing.Size(279, 54);
            this.bgPanelNetworkWiFi.TabIndex = 0;
            this.bgPanelNetworkWiFi.UseBackgroundCutting = false;
            this.bgPanelNetworkWiFi.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkWiFi
            // 
            this.bgPanelMarkWiFi.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkWiFi.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkWiFi.ControlHide = false;
            this.bgPanelMarkWiFi.Location = new System.Drawing.Point(29, 12);
            this.bgPanelMarkWiFi.Name = "bgPanelMarkWiFi";
            this.bgPanelMarkWiFi.PanelGroup = null;
            this.bgPanelMarkWiFi.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkWiFi.TabIndex = 0;
            this.bgPanelMarkWiFi.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkBluetooth
            // 
            this.bgPanelNetworkBluetooth.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkBluetooth.BackgroundImage = Properties.Resources.EN_NetworkLED_Bluetooth_Selected;
            this.bgPanelNetworkBluetooth.ControlHide = false;
            this.bgPanelNetworkBluetooth.Controls.Add(this.bgPanelMarkBluetooth);
            this.bgPanelNetworkBluetooth.Location = new System.Drawing.Point(0, 54);
            this.bgPanelNetworkBluetooth.Name = "bgPanelNetworkBluetooth";
            this.bgPanelNetworkBluetooth.PanelGroup = null;
            this.bgPanelNetworkBluetooth.Size = new System.Drawing.Size(279, 55);
            this.bgPanelNetworkBluetooth.TabIndex = 1;
            this.bgPanelNetworkBluetooth.UseBackgroundCutting = false;
            this.bgPanelNetworkBluetooth.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkBluetooth
            // 
            this.bgPanelMarkBluetooth.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkBluetooth.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkBluetooth.ControlHide = false;
            this.bgPanelMarkBluetooth.Location = new System.Drawing.Point(29, 11);
            this.bgPanelMarkBluetooth.Name = "bgPanelMarkBluetooth";
            this.bgPanelMarkBluetooth.PanelGroup = null;
            this.bgPanelMarkBluetooth.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkBluetooth.TabIndex = 0;
            this.bgPanelMarkBluetooth.UseBackgroundCutting = true;
            // 
            // bgPanelNetwork3G
            // 
            this.bgPanelNetwork3G.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetwork3G.BackgroundImage = Properties.Resources.EN_NetworkLED_3G_Selected;
            this.bgPanelNetwork3G.ControlHide = false;
            this.bgPanelNetwork3G.Controls.Add(this.bgPanelMark3G);
            this.bgPanelNetwork3G.Location = new System.Drawing.Point(0, 109);
            this.bgPanelNetwork3G.Name = "bgPanelNetwork3G";
            this.bgPanelNetwork3G.PanelGroup = null;
            this.bgPanelNetwork3G.Size = new System.Drawing.Size(279, 55);
            this.bgPanelNetwork3G.TabIndex = 2;
            this.bgPanelNetwork3G.UseBackgroundCutting = false;
            this.bgPanelNetwork3G.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMark3G
            // 
            this.bgPanelMark3G.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMark3G.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMark3G.ControlHide = false;
            this.bgPanelMark3G.Location = new System.Drawing.Point(29, 8);
            this.bgPanelMark3G.Name = "bgPanelMark3G";
            this.bgPanelMark3G.PanelGroup = null;
            this.bgPanelMark3G.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMark3G.TabIndex = 0;
            this.bgPanelMark3G.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkIPWireless
            // 
            this.bgPanelNetworkIPWireless.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkIPWireless.BackgroundImage = Properties.Resources.EN_NetworkLED_IPWireless_Selected;
            this.bgPanelNetworkIPWireless.ControlHide = false;
            this.bgPanelNetworkIPWireless.Controls.Add(this.bgPanelMarkIPWireless);
            this.bgPanelNetworkIPWireless.Location = new System.Drawing.Point(0, 164);
            this.bgPanelNetworkIPWireless.Name = "bgPanelNetworkIPWireless";
            this.bgPanelNetworkIPWireless.PanelGroup = null;
            this.bgPanelNetworkIPWireless.Size = new System.Drawing.Size(279, 55);
            this.bgPanelNetworkIPWireless.TabIndex = 3;
            this.bgPanelNetworkIPWireless.UseBackgroundCutting = false;
            this.bgPanelNetworkIPWireless.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkIPWireless
            // 
            this.bgPanelMarkIPWireless.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkIPWireless.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkIPWireless.ControlHide = false;
            this.bgPanelMarkIPWireless.Location = new System.Drawing.Point(29, 6);
            this.bgPanelMarkIPWireless.Name = "bgPanelMarkIPWireless";
            this.bgPanelMarkIPWireless.PanelGroup = null;
            this.bgPanelMarkIPWireless.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkIPWireless.TabIndex = 0;
            this.bgPanelMarkIPWireless.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkGPS
            // 
            this.bgPanelNetworkGPS.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkGPS.BackgroundImage = Properties.Resources.EN_NetworkLED_GPS_Selected;
            this.bgPanelNetworkGPS.ControlHide = false;
            this.bgPanelNetworkGPS.Controls.Add(this.bgPanelMarkGPS);
            this.bgPanelNetworkGPS.Location = new System.Drawing.Point(0, 219);
            this.bgPanelNetworkGPS.Name = "bgPanelNetworkGPS";
            this.bgPanelNetworkGPS.PanelGroup = null;
            this.bgPanelNetworkGPS.Size = new System.Drawing.Size(279, 55);
            this.bgPanelNetworkGPS.TabIndex = 4;
            this.bgPanelNetworkGPS.UseBackgroundCutting = false;
            this.bgPanelNetworkGPS.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkGPS
            // 
            this.bgPanelMarkGPS.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkGPS.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkGPS.ControlHide = false;
            this.bgPanelMarkGPS.Location = new System.Drawing.Point(29, 4);
            this.bgPanelMarkGPS.Name = "bgPanelMarkGPS";
            this.bgPanelMarkGPS.PanelGroup = null;
            this.bgPanelMarkGPS.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkGPS.TabIndex = 0;
            this.bgPanelMarkGPS.UseBackgroundCutting = true;
            // 
            // bgPanelNetworkIndicator
            // 
            this.bgPanelNetworkIndicator.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkIndicator.BackgroundImage = Properties.Resources.EN_NetworkLED_Indicator_Selected;
            this.bgPanelNetworkIndicator.ControlHide = false;
            this.bgPanelNetworkIndicator.Controls.Add(this.bgPanelMarkIndicator);
            this.bgPanelNetworkIndicator.Location = new System.Drawing.Point(0, 274);
            this.bgPanelNetworkIndicator.Name = "bgPanelNetworkIndicator";
            this.bgPanelNetworkIndicator.PanelGroup = null;
            this.bgPanelNetworkIndicator.Size = new System.Drawing.Size(279, 62);
            this.bgPanelNetworkIndicator.TabIndex = 5;
            this.bgPanelNetworkIndicator.UseBackgroundCutting = false;
            this.bgPanelNetworkIndicator.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkIndicator
            // 
            this.bgPanelMarkIndicator.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkIndicator.BackgroundImage = Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkIndicator.ControlHide = false;
            this.bgPanelMarkIndicator.Location = new System.Drawing.Point(29, 3);
            this.bgPanelMarkIndicator.Name = "bgPanelMarkIndicator";
            this.bgPanelMarkIndicator.PanelGroup = null;
            this.bgPanelMarkIndicator.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkIndicator.TabIndex = 0;
            this.bgPanelMarkIndicator.UseBackgroundCutting = true;
            // 
            // FormNetworkLED
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.EN_Background_NetworkLED;
            this.ClientSize = new System.Drawing.Size(279, 335);
            this.Controls.Add(this.bgPanelNetworkIndicator);
            this.Controls.Add(this.bgPanelNetworkGPS);
            this.Controls.Add(this.bgPanelNetworkIPWireless);
            this.Controls.Add(this.bgPanelNetwork3G);
            this.Controls.Add(this.bgPanelNetworkBluetooth);
            this.Controls.Add(this.bgPanelNetworkWiFi);
            this.Name = "FormNetworkLED";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNetwork";
            this.bgPanelNetworkWiFi.ResumeLayout(false);
            this.bgPanelNetworkBluetooth.ResumeLayout(false);
            this.bgPanelNetwork3G.ResumeLayout(false);
            this.bgPanelNetworkIPWireless.ResumeLayout(false);
            this.bgPanelNetworkGPS.ResumeLayout(false);
            this.bgPanelNetworkIndicator.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
