/*
 * Checks how the main form loads and saves its settings file. Each test seeds the file at
 * App.ConfigPath with a few XML elements, drives the form's controls inside App.Run, then reads
 * the file back to see which elements were written.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SignalrClient.Tests
{
    /// <summary>The rules of loading (FFL) and saving (FFS) the settings.</summary>
    public class SettingsRulesTests
    {
        [Fact]
        public void EmptyOffsetBox_SavesAsZeroWithoutLosingTheOthers()
        {
            // Only the top offset is seeded, at 3. Clearing its box must store 0 rather than keep
            // 3 or drop the element, and the edited left offset must still be written.
            App.Config("<PrinterWOOffsetTop>3</PrinterWOOffsetTop>");
            App.Run(f =>
            {
                App.Set(f, "txtWoTop", "");
                App.Set(f, "txtEodLeft", "0.75");
                App.Click(f, "btnSave");
            });
            string saved = File.ReadAllText(App.ConfigPath);
            Assert.Contains("<PrinterWOOffsetTop>0</PrinterWOOffsetTop>", saved);
            Assert.Contains("<PrinterEODOffSetLeft>0.75</PrinterEODOffSetLeft>", saved);
        }

        [Fact]
        public void BadCashDrawerPort_DoesNotStopTheRestOfTheLoad()
        {
            App.Config("<Url>http://127.0.0.1:5000/</Url><CashDrawerNum>COM9</CashDrawerNum><SoldemexStockCheck>F</SoldemexStockCheck><PrintQue>true</PrintQue>");
            // Both start opposite to what the seeded values give, so the asserts pass only if the
            // form set them.
            bool stock = true, printQue = false;
            App.Run(f =>
            {
                stock = App.Get<CheckBox>(f, "chkSoldemexStock").Checked;
                printQue = App.Get<CheckBox>(f, "chkAltQ").Checked;
                Assert.Equal("COM9", App.Get<TextBox>(f, "txtCashDrawerPort").Text);
            });
            Assert.False(stock);
            Assert.True(printQue);
            // A SignalrID element is expected after loading alone, although none was seeded and no
            // save was clicked.
            Assert.Contains("<SignalrID>", File.ReadAllText(App.ConfigPath));
        }

        [Fact]
        public void SavedSignalrId_IsKept()
        {
            // A fresh id each run, so a file left by another test cannot satisfy the check.
            string id = Guid.NewGuid().ToString();
            App.Config("<SignalrID>" + id + "</SignalrID>");
            App.Run(f => App.Click(f, "btnSave"));
            Assert.Contains("<SignalrID>" + id + "</SignalrID>", File.ReadAllText(App.ConfigPath));
        }
    }
}
