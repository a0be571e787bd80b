/*
 * Tests the network info drop-down and the text helpers of ClassNetworkInfo. TestAdapter is a
 * NetworkInterface whose byte counters the test sets directly. The drop-down test places it in the
 * menu item's Tag list, opens the drop-down and reads the item texts. waitTick pumps messages
 * between counter changes so the drop-down can refresh. The other tests pin down the size
 * formatting and the name shortening with exact strings.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class NetworkInfoTests : TestBase
    {
        /// <summary>
        /// An adapter whose counters the test sets, since Mono has no IP statistics.
        /// </summary>
        class TestAdapter : NetworkInterface
        {
            public long received, sent;
            public override string Name { get { return "eth0"; } }
            public override string Description { get { return "Test adapter"; } }
            public override NetworkInterfaceType NetworkInterfaceType { get { return NetworkInterfaceType.Ethernet; } }
            public override IPInterfaceStatistics GetIPStatistics() { return new Statistics(this); }
        }

        class Statistics : IPInterfaceStatistics
        {
            TestAdapter adapter;
            public Statistics(TestAdapter adapter) { this.adapter = adapter; }
            public override long BytesReceived { get { return adapter.received; } }
            public override long BytesSent { get { return adapter.sent; } }
            public override long IncomingPacketsDiscarded { get { return 0; } }
            public override long IncomingPacketsWithErrors { get { return 0; } }
            public override long IncomingUnknownProtocolPackets { get { return 0; } }
            public override long NonUnicastPacketsReceived { get { return 0; } }
            public override long NonUnicastPacketsSent { get { return 0; } }
            public override long OutgoingPacketsDiscarded { get { return 0; } }
            public override long OutgoingPacketsWithErrors { get { return 0; } }
            public override long OutputQueueLength { get { return 0; } }
            public override long UnicastPacketsReceived { get { return 0; } }
            public override long UnicastPacketsSent { get { return 0; } }
        }

        static void waitTick()
        {
            // 24 sleeps of 50 ms give about 1.2 seconds, with DoEvents after each so events queued
            // for this thread are processed.
            for (int i = 0; i < 24; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        [Test]
        public void detailsMenuShowsTrafficAndSpeeds()
        {
            ToolStripMenuItem networkInfoMenu = menuItem("networkInfoMenu");
            // Showing the context menu fires Opening, which runs initNetworkInfoMenu; with no
            // adapter set up by the test, the item is expected to be disabled.
            form1.ContextMenuStrip.Show(form1, 10, 10);
            Assert.IsFalse(networkInfoMenu.Enabled);
            form1.ContextMenuStrip.Close();

            // What initNetworkInfoMenu leaves where an adapter has statistics.
            TestAdapter adapter = new TestAdapter { received = 5000000, sent = 1000 };
            networkInfoMenu.Tag = new List<NetworkInterface> { adapter };
            networkInfoMenu.Enabled = true;
            // One placeholder gives the item a drop-down to open, so its DropDownOpening handler
            // runs; the assertions expect it replaced by the seven info items.
            networkInfoMenu.DropDownItems.Add("Cica");
            networkInfoMenu.ShowDropDown();
            ToolStripItemCollection items = networkInfoMenu.DropDownItems;
            // 5,000,000 / 1,048,576 is about 4.768, shown as 4.77 MB with the exact count. 1,000
            // is below 1,024, so it is shown in bytes only, and the total 5,001,000 rounds to 4.77
            // MB as well. Speed reads "0" before any refresh.
            Assert.AreEqual("4.77 MB (5,000,000 bytes)", items[0].Text);
            Assert.AreEqual("1,000 bytes", items[1].Text);
            Assert.AreEqual("4.77 MB (5,001,000 bytes)", items[2].Text);
            Assert.AreEqual("0", items[3].Text);
            Assert.AreEqual("Test adapter", items[5].Text);
            Assert.AreEqual("eth0", items[6].Text);

            // Received grows by 204,800 = 200 × 1,024 and sent by 500, expected as 200.00 KB/s and
            // 500 bytes/s.
            adapter.received = 5204800;
            adapter.sent = 1500;
            waitTick();
            Assert.AreEqual("200.00 KB/s", items[3].Text);
            Assert.AreEqual("500 bytes/s", items[4].Text);

            // A received counter that falls below its last value is expected to leave the shown
            // speed and the total of 5,204,800 bytes (about 4.96 MB) unchanged.
            adapter.received = 100;
            waitTick();
            Assert.AreEqual("200.00 KB/s", items[3].Text);
            Assert.AreEqual("4.96 MB (5,204,800 bytes)", items[0].Text);
            networkInfoMenu.HideDropDown();
        }

        [Test]
        public void fileSizeText()
        {
            // Below 1,024 only bytes are shown. 1,536 is 1.5 × 1,024, 1,572,864 is 1.5 × 1,024²,
            // and 3,221,225,472 is 3 × 1,024³, which needs a long. Passing true drops the byte
            // count in brackets, and the word "bytes" comes from getTextFromDict.
            Assert.AreEqual("1,023 bytes", ClassNetworkInfo.getFileSizeText(1023));
            Assert.AreEqual("1.50 KB (1,536 bytes)", ClassNetworkInfo.getFileSizeText(1536));
            Assert.AreEqual("1.50 MB (1,572,864 bytes)", ClassNetworkInfo.getFileSizeText(1572864));
            Assert.AreEqual("3.00 GB (3,221,225,472 bytes)", ClassNetworkInfo.getFileSizeText(3221225472));
            Assert.AreEqual("1.50 MB", ClassNetworkInfo.getFileSizeText(1572864, true));
            Assert.AreEqual("10 bytes", ClassNetworkInfo.getFileSizeText(10, true));
            DictClass.langDict["bytes"] = "bájt";
            Assert.AreEqual("10 bájt", ClassNetworkInfo.getFileSizeText(10));
        }

        [Test]
        public void cutFileName()
        {
            // 60 characters: by default the first 50 are kept plus "..."; with true the first 25
            // and the last 25 are kept around "...". 56 characters are cut and 55 are not; in the
            // middle mode 52 characters are still kept whole.
            string name = new string('a', 25) + new string('b', 10) + new string('c', 25);
            Assert.AreEqual(name.Substring(0, 50) + "...", ClassNetworkInfo.cutFileName(name));
            Assert.AreEqual(new string('a', 25) + "..." + new string('c', 25), ClassNetworkInfo.cutFileName(name, true));
            Assert.AreEqual(new string('x', 56).Substring(0, 50) + "...", ClassNetworkInfo.cutFileName(new string('x', 56)));
            Assert.AreEqual(new string('x', 55), ClassNetworkInfo.cutFileName(new string('x', 55)));
            Assert.AreEqual(new string('x', 52), ClassNetworkInfo.cutFileName(new string('x', 52), true));
            Assert.AreEqual("short", ClassNetworkInfo.cutFileName("short", true));
        }
    }
}
