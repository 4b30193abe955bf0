/*
 * Checks inventory, filtering and tag read, write, lock and kill end to end against a reader
 * script that holds three tags. Each test starts a fresh reader and app, connects, unticks antenna
 * 3 and then drives the main form by control name. Search, Rows and TagOperation wrap the common
 * clicks and turn the results grid into "epc antenna rssi count" strings for comparison.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace R102S_UHF_Reader.Tests
{
    /// <summary>
    /// Tags A and B on the ticked antennas 1 and 2, tag C on antenna 3, which is not ticked.
    /// </summary>
    public class InventoryAndTagTests
    {
        /// <summary>
        /// The EPCs differ only in their last four hex digits, which the filter test matches on.
        /// </summary>
        const string A = "E2000000000000000000AAAA", B = "E2000000000000000000BBBB", C = "E2000000000000000000CCCC";

        static ReaderStandIn StartReader()
        {
            // The "@n" suffix puts each tag on antenna n.
            return new ReaderStandIn("--tag " + A + "@1 --tag " + B + "@2 --tag " + C + "@3");
        }

        static App StartApp(ReaderStandIn reader)
        {
            App app = new App();
            app.Connect(reader);
            // Unticked so that tag C never shows up in a search.
            app.Check("cbxANT3", false);
            return app;
        }

        static string[] Rows(App app)
        {
            return app.Grid("dataGridView_readWriteTags").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["epcId"].Value + " " + r.Cells["antenna"].Value + " " + r.Cells["rssi"].Value + " " + r.Cells["count"].Value).ToArray();
        }

        static string[] Search(App app, int expected)
        {
            app.Click("btnSingleSearch");
            // Waits up to five seconds for the expected row count, then pumps a little longer so
            // that any extra row would also appear before the rows are compared.
            app.WaitUntil(() => Rows(app).Length == expected);
            app.Pump(300);
            return Rows(app);
        }

        /// <summary>Selects the tag's row and runs a read or write on the bank with the password.</summary>
        static void TagOperation(App app, string epc, string bank, string start, string password, string data, string button)
        {
            DataGridView grid = app.Grid("dataGridView_readWriteTags");
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["epcId"].Value == epc).Selected = true;
            app.Check(bank);
            app.Set("txt_rw_sdt", start);
            // Two words are eight hex digits, the length of the passwords and data used below.
            app.Set("txt_rw_blkcnt", "2");
            app.Set("txt_rw_accessWord", password);
            app.Set("txt_rw_data", data);
            app.Click(button);
            app.WaitUntil(() => app.Status != "");
        }

        [Fact]
        public void SingleSearchShowsTheTagsOnTheTickedAntennas()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                // Each ticked tag is seen once, with the RSSI the reader reports for its antenna.
                Assert.Equal(new[] { A + " 1 -46 1", B + " 2 -52 1" }, Search(app, 2));

                foreach (string ant in new[] { "cbxANT1", "cbxANT2", "cbxANT4" }) app.Check(ant, false);
                app.Click("btnSingleSearch");
                // With antennas 1, 2 and 4 unticked and 3 already off, the click only shows a
                // message, so the single-search request count stays at the one from the first
                // search.
                Assert.Equal(new[] { "请先选择天线" }, app.Messages);
                Assert.Equal(1, reader.Requests(1018));
            }
        }

        [Fact]
        public void ContinuousSearchCountsUpAndStopGivesTheTagGroupsBack()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                app.Click("btnContinuousSearch");
                // Counts of 3 or more while there are still two rows show that repeated rounds are
                // merged into one row per tag.
                App.Assert(app.WaitUntil(() => Rows(app).Length == 2 && Rows(app).All(r => int.Parse(r.Split(' ')[3]) >= 3)), "counts grow");
                Assert.False(app.Get<Button>("btnSingleSearch").Enabled);
                Assert.False(new[] { "groupBoxFilter", "groupBoxReadWrite", "groupBoxLock", "groupBoxKill" }.Any(g => app.Get<GroupBox>(g).Enabled));

                app.Click("btnStopSearch");
                App.Assert(app.WaitUntil(() => app.Get<Button>("btnSingleSearch").Enabled && app.Get<Button>("btnContinuousSearch").Enabled), "search buttons back");
                Assert.True(new[] { "groupBoxFilter", "groupBoxReadWrite", "groupBoxLock", "groupBoxKill" }.All(g => app.Get<GroupBox>(g).Enabled));
            }
        }

        [Fact]
        public void ClearingTheListEmptiesTheGrid()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                Search(app, 2);
                app.Click("btnClearSearchData");
                app.Pump(300);
                Assert.Empty(Rows(app));
            }
        }

        [Fact]
        public void AFilterOnTheEpcBankLeavesOnlyTheMatchingTag()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                app.Check("rdbEPC");
                app.Set("txt_filter_sdt", "");
                app.Set("txt_filter_data", "BBBB");
                app.Click("btnSetFilter");
                // An empty start address is refused before any filter write is sent, so code 2001
                // is never seen.
                Assert.Equal(new[] { "请先输入起始地址" }, app.Messages);
                Assert.Equal(0, reader.Requests(2001));

                // 112 bits is 32 bits of CRC and PC plus 80 bits of EPC, so the filter covers the
                // EPC's last 16 bits, "BBBB".
                app.Set("txt_filter_sdt", "112");
                app.Get<ComboBox>("cmb_filter_suit").SelectedIndex = 0;
                app.Get<ComboBox>("cmb_filter_enable").SelectedIndex = 0;
                app.Click("btnSetFilter");
                App.Assert(app.WaitUntil(() => app.Status == "写入配置成功"), "filter written");
                Assert.Equal(new[] { B + " 2 -52 1" }, Search(app, 1));
            }
        }

        [Fact]
        public void ReadingATagShowsItsWordsAndAWrongPasswordFails()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                Search(app, 2);
                TagOperation(app, A, "rdbUSER", "0", "00000000", "", "btnReadCard");
                Assert.Equal("读卡成功", app.Status);
                Assert.Equal("00000000", app.Get<TextBox>("txt_rw_data").Text);

                // Words 2 and 3 of the reserved bank hold the access password, so this sets it to
                // 11112222 and the next read, still using the old password, is expected to fail.
                TagOperation(app, A, "rdbPASSWORD", "2", "00000000", "11112222", "btnWriteCard");
                TagOperation(app, A, "rdbUSER", "0", "00000000", "", "btnReadCard");
                Assert.Equal("读卡失败", app.Status);
            }
        }

        [Fact]
        public void WrittenWordsAreReadBack()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                Search(app, 2);
                TagOperation(app, B, "rdbUSER", "4", "00000000", "CAFEBABE", "btnWriteCard");
                Assert.Equal("写卡成功", app.Status);
                TagOperation(app, B, "rdbUSER", "4", "00000000", "", "btnReadCard");
                Assert.Equal("CAFEBABE", app.Get<TextBox>("txt_rw_data").Text);
            }
        }

        [Fact]
        public void ALockedBankRefusesAWriteWithAWrongPasswordAndPermanentLockAsksTwice()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                Search(app, 2);
                // Sets the access password first, and the lock below is sent with it.
                TagOperation(app, A, "rdbPASSWORD", "2", "00000000", "11112222", "btnWriteCard");
                app.Check("rdbUSER");
                app.Get<ComboBox>("cmb_lock_Type").SelectedIndex = 1;
                app.Set("txt_lock_accessWord", "11112222");
                app.Click("btnLockTag");
                App.Assert(app.WaitUntil(() => app.Status == "锁定操作成功"), "locked");

                // The write uses the old password on the now-locked user bank and must fail.
                TagOperation(app, A, "rdbUSER", "0", "00000000", "12345678", "btnWriteCard");
                Assert.Equal("写卡失败", app.Status);

                app.Get<ComboBox>("cmb_lock_Type").SelectedIndex = 2;
                // One OK is queued: the first click passes its first confirmation and the empty
                // queue cancels its second, and the second click is cancelled at its first, so
                // three confirmations appear and no further lock request goes out, which leaves
                // code 1020 at one.
                app.Answers.Enqueue(true);
                app.Click("btnLockTag");
                app.Click("btnLockTag");
                Assert.Equal(3, app.Messages.Count(m => m.StartsWith("永久锁定后无法解锁")));
                Assert.Equal(1, reader.Requests(1020));
            }
        }

        [Fact]
        public void AKilledTagIsMissingFromTheNextSearch()
        {
            using (ReaderStandIn reader = StartReader())
            using (App app = StartApp(reader))
            {
                Search(app, 2);
                // Words 0 and 1 of the reserved bank hold the kill password, set here to 87654321
                // for the kill below.
                TagOperation(app, A, "rdbPASSWORD", "0", "00000000", "87654321", "btnWriteCard");
                app.Set("txt_kill_accessWord", "87654321");
                // Two confirmations are expected, and each one gets OK.
                app.Answers.Enqueue(true);
                app.Answers.Enqueue(true);
                app.Click("btnKillTag");
                App.Assert(app.WaitUntil(() => app.Status == "销毁卡成功"), "killed");
                // Exactly those two dialogs appeared, with no error message after them.
                Assert.Equal(2, app.Messages.Count);
                // The killed tag A no longer answers, which leaves B alone.
                Assert.Equal(new[] { B + " 2 -52 1" }, Search(app, 1));
            }
        }
    }
}
