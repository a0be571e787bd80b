/*
 * Shows live traffic figures for network adapters in a tray-style menu. initNetworkInfoMenu
 * filters and sorts the usable interfaces into the menu's Tag and adds a placeholder so the menu
 * can open; networkInfoMenu_DropDownOpening then either fills that menu with details for a single
 * adapter or adds one submenu per adapter that fills itself when opened. buildDetailsMenu creates
 * seven items in InfoEnum order and starts a one-second timer whose Timer_Tick updates totals and
 * per-second speeds, and closing the dropdown stops and disposes that timer. The static fields
 * detailsMenu, networkInterface, timer and the previous counters are shared, so Timer_Tick always
 * writes to whichever menu buildDetailsMenu set up last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace win10settings
{
    internal class ClassNetworkInfo
    {
        private static Properties.Settings savedSettings = Properties.Settings.Default;
        private static System.Windows.Forms.ToolStripMenuItem detailsMenu;
        private static System.Windows.Forms.Timer timer = null;
        /// <summary>
        /// -1 means no baseline yet, so the first tick shows totals but leaves both speed items at
        /// the placeholder text.
        /// </summary>
        private static long prevBytesReceived = -1;
        private static long prevBytesSent = -1;
        private static NetworkInterface networkInterface;
        /// <summary>
        /// Shown before the first tick and whenever no bytes moved between two ticks.
        /// </summary>
        private const string nullDataText = "0";
        private const int maxFileNameLength = 50;
        /// <summary>
        /// Binary units: 1024, 1024 squared and 1024 cubed bytes.
        /// </summary>
        private const long fileSizeKB = 1024;
        private static long fileSizeMB = 1048576;
        private static long fileSizeGB = 1073741824;
        /// <summary>
        /// Member order is the index of each details item and of its picture in bitmapArray, so the
        /// two must be reordered together.
        /// </summary>
        private enum InfoEnum { DataDown, DataUp, Sum, SpeedDown, SpeedUp, Description, Name }

        /// <summary>
        /// Disables and clears the menu first, so with no network available or no interface passing
        /// the filters it stays disabled with a null Tag.
        /// </summary>
        public static void initNetworkInfoMenu(ToolStripMenuItem networkInfoMenu)
        {
            networkInfoMenu.Enabled = false;
            networkInfoMenu.Tag = null;
            networkInfoMenu.DropDownItems.Clear();
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkInterface[] arrNetworkInterfaceInfo = NetworkInterface.GetAllNetworkInterfaces();
                List<NetworkInterface> interfaceList = new List<NetworkInterface>();
                foreach (NetworkInterface networkInterfaceInfo in arrNetworkInterfaceInfo)
                {
                    try
                    {
                        if (networkInterfaceInfo.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                        if (networkInterfaceInfo.NetworkInterfaceType == NetworkInterfaceType.Tunnel) continue;
                        if (networkInterfaceInfo.NetworkInterfaceType == NetworkInterfaceType.Unknown) continue;
                        IPInterfaceStatistics iPInterfaceStatistics = networkInterfaceInfo.GetIPStatistics();
                        // Interfaces that have neither sent nor received anything are left out.
                        if ((iPInterfaceStatistics.BytesSent <= 0) && (iPInterfaceStatistics.BytesReceived <= 0)) continue;
                        interfaceList.Add(networkInterfaceInfo);
                    }
                    catch { }
                }
                if (interfaceList.Count > 0)
                {
                    interfaceList = interfaceList.OrderBy(x => x.Name).ToList();
                    networkInfoMenu.Tag = interfaceList;
                    networkInfoMenu.Enabled = true;
                    // The placeholder gives the menu a dropdown so DropDownOpening fires; it is
                    // cleared when the menu opens.
                    networkInfoMenu.DropDownItems.Add("Cica");
                }
            }
        }

        public static void networkInfoMenu_DropDownOpening(ToolStripMenuItem networkInfoMenu)
        {
            if (networkInfoMenu.Tag == null) return;
            if (!(networkInfoMenu.Tag is List<NetworkInterface>)) return;
            List<NetworkInterface> interfaceList = networkInfoMenu.Tag as List<NetworkInterface>;
            if (interfaceList.Count == 0) return;

            networkInfoMenu.DropDownItems.Clear();
            // With one adapter the details go straight into the top menu and the Name item stays
            // visible.
            if (interfaceList.Count == 1)
            {
                detailsMenu = networkInfoMenu;
                networkInterface = interfaceList[0];
                buildDetailsMenu();
            }
            else
            {
                foreach (NetworkInterface networkInterfaceInfo in interfaceList)
                {
                    try
                    {
                        var item = new ToolStripMenuItem();
                        item.Tag = networkInterfaceInfo;
                        item.Text = cutFileName(networkInterfaceInfo.Name, true);
                        // Placeholder so the submenu raises DropDownOpening, where its real items
                        // are built.
                        item.DropDownItems.Add("Cica");
                        item.DropDownOpening += new EventHandler(MenuItem_DropDownOpening);
                        if (networkInterfaceInfo.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                        {
                            item.Image = Properties.Resources.wifi;
                        }
                        else
                        {
                            item.Image = Properties.Resources.network_adapter;
                        }
                        networkInfoMenu.DropDownItems.Add(item);
                    }
                    catch { }
                }
                // Shows the "Empty" text when every adapter failed to produce an item.
                if (networkInfoMenu.DropDownItems.Count < 1) networkInfoMenu.DropDownItems.Add(LangClass.getTextFromDict("Empty"));
            }
        }

        /// <summary>
        /// The sender is a per-adapter submenu built above, whose Tag holds its NetworkInterface.
        /// </summary>
        private static void MenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                detailsMenu = sender as ToolStripMenuItem;
                networkInterface = detailsMenu.Tag as NetworkInterface;
                buildDetailsMenu();
                // The Name item is hidden because the parent item already shows the adapter name.
                detailsMenu.DropDownItems[(int)InfoEnum.Name].Visible = false;
            }
            catch { }
        }

        private static void buildDetailsMenu()
        {
            detailsMenu.Enabled = false;
            // Order follows InfoEnum: down, up, sum, down speed, up speed, then two adapter
            // pictures.
            Bitmap[] bitmapArray = new Bitmap[] { Properties.Resources.downarrow, Properties.Resources.uparrow, Properties.Resources.sum, Properties.Resources.downarrow, Properties.Resources.uparrow, Properties.Resources.network_adapter, Properties.Resources.network_adapter };
            detailsMenu.DropDownItems.Clear();

            // The handler is removed before it is added, so repeated opens of the same menu keep
            // one DropDownClosed subscription.
            detailsMenu.DropDownClosed -= new EventHandler(InfoMenu_DropDownClosed);
            detailsMenu.DropDownClosed += new EventHandler(InfoMenu_DropDownClosed);
            // A fresh timer is made on every build; with a 1000 ms interval the counter difference
            // between ticks is shown as bytes per second.
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(Timer_Tick);
            prevBytesReceived = -1;
            prevBytesSent = -1;

            // Creates one item per InfoEnum name, seven in all, matching the seven bitmaps.
            for (int i = 0; i < Enum.GetNames(typeof(InfoEnum)).Length; i++)
            {
                var item = new ToolStripMenuItem();
                item.Text = nullDataText;
                item.Image = bitmapArray[i];
                item.Click += new EventHandler(MenuItem_Click);
                detailsMenu.DropDownItems.Add(item);
            }

            if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
            {
                Bitmap wifiImage = Properties.Resources.wifi;
                detailsMenu.DropDownItems[(int)InfoEnum.Description].Image = wifiImage;
                detailsMenu.DropDownItems[(int)InfoEnum.Name].Image = wifiImage;
            }
            detailsMenu.DropDownItems[(int)InfoEnum.Description].Text = cutFileName(networkInterface.Description, true);
            detailsMenu.DropDownItems[(int)InfoEnum.Name].Text = cutFileName(networkInterface.Name, true);

            // Runs one tick at once so totals appear without waiting a second; it also sets the
            // speed baseline.
            Timer_Tick(null, null);
            timer.Start();
            detailsMenu.Enabled = true;
        }

        private static void MenuItem_Click(object sender, EventArgs e)
        {
            // Any item click opens ncpa.cpl through the shell; a failure is shown through
            // FormMessage.ExceptionTextOut.
            try { System.Diagnostics.Process.Start("ncpa.cpl"); }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private static void InfoMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                timer.Stop();
                timer.Dispose();
            }
            catch { }
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                IPInterfaceStatistics iPInterfaceStatistics = networkInterface.GetIPStatistics();
                long bytesReceived = iPInterfaceStatistics.BytesReceived;
                long bytesSent = iPInterfaceStatistics.BytesSent;
                // A counter going backwards (for example after an adapter reset) skips the tick
                // and restarts the baseline there, so no negative speed is shown.
                if (bytesReceived < prevBytesReceived || bytesSent < prevBytesSent)
                {
                    prevBytesReceived = bytesReceived;
                    prevBytesSent = bytesSent;
                    return;
                }

                // False keeps the exact byte count appended to the three totals.
                bool ignoreBytes = false;
                detailsMenu.DropDownItems[(int)InfoEnum.DataDown].Text = getFileSizeText(bytesReceived, ignoreBytes);
                detailsMenu.DropDownItems[(int)InfoEnum.DataUp].Text = getFileSizeText(bytesSent, ignoreBytes);
                detailsMenu.DropDownItems[(int)InfoEnum.Sum].Text = getFileSizeText(bytesReceived + bytesSent, ignoreBytes);

                if (prevBytesReceived >= 0)
                {
                    // Example: baseline 1,000,000 and now 1,250,000 gives 250,000 bytes, shown as
                    // "244.14 KB/s".
                    long bytes = bytesReceived - prevBytesReceived;
                    ToolStripItem speedDownItem = detailsMenu.DropDownItems[(int)InfoEnum.SpeedDown];
                    if (bytes == 0) speedDownItem.Text = nullDataText;
                    else speedDownItem.Text = getFileSizeText(bytes, true) + "/s";
                }
                if (prevBytesSent >= 0)
                {
                    long bytes = bytesSent - prevBytesSent;
                    ToolStripItem speedUpItem = detailsMenu.DropDownItems[(int)InfoEnum.SpeedUp];
                    if (bytes == 0) speedUpItem.Text = nullDataText;
                    else speedUpItem.Text = getFileSizeText(bytes, true) + "/s";
                }
                // Moves forward here; only a reset above lowers the baseline.
                if (prevBytesReceived < bytesReceived) prevBytesReceived = bytesReceived;
                if (prevBytesSent < bytesSent) prevBytesSent = bytesSent;
            }
            catch { }
        }

        /// <summary>
        /// Picks the largest binary unit not above the value and formats with two decimals using
        /// the current culture. Example: 1,500,000 is at least 1,048,576, so it becomes "1.43 MB
        /// (1,500,000 bytes)"; 512 gives "512 bytes" with no suffix.
        /// </summary>
        public static string getFileSizeText(long fileSize64, bool ignoreBytes = false)
        {
            string text = "";
            string bytesText = LangClass.getTextFromDict("bytes");
            if (fileSize64 < fileSizeKB) text = fileSize64.ToString("N0") + " " + bytesText;
            else if (fileSize64 < fileSizeMB) text = (Convert.ToSingle(fileSize64) / fileSizeKB).ToString("N2") + " KB";
            else if (fileSize64 < fileSizeGB) text = (Convert.ToSingle(fileSize64) / fileSizeMB).ToString("N2") + " MB";
            else text = (Convert.ToSingle(fileSize64) / fileSizeGB).ToString("N2") + " GB";
            // The exact byte count is appended only from 1 KB up and when ignoreBytes is false, as
            // the speed texts request.
            if ((fileSize64 >= fileSizeKB) && (!ignoreBytes)) text += " (" + fileSize64.ToString("N0") + " " + bytesText + ")";
            return text;
        }

        /// <summary>
        /// Shortens names longer than 50 characters to 53 characters, either keeping the first and
        /// last 25 around "..." or keeping the first 50 and adding "...".
        /// </summary>
        public static string cutFileName(string fileName, bool cutCenterForce = false)
        {
            if (fileName.Length > maxFileNameLength)
            {
                string tempFileName = fileName;
                if (cutCenterForce)
                {
                    int halfMaxFileNameLength = maxFileNameLength / 2;
                    string startText = fileName.Remove(halfMaxFileNameLength);
                    string endText = fileName.Remove(0, fileName.Length - halfMaxFileNameLength);
                    fileName = startText + "..." + endText;
                }
                else fileName = fileName.Remove(maxFileNameLength) + "...";
                // A cut that saves fewer than 3 characters is undone, so names of 51 to 55
                // characters stay whole while a 56-character name is cut to 53.
                if (tempFileName.Length - fileName.Length < 3) fileName = tempFileName;
            }
            return fileName;
        }
    }
}
