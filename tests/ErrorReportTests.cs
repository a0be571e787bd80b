/*
 * Checks that ExceptionTextOut shows an "Error" caption and that answering Yes puts the full
 * exception text on the clipboard.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class ErrorReportTests : TestBase
    {
        [Test]
        public void yesCopiesTheExceptionToTheClipboard()
        {
            Exception error = new InvalidOperationException("Disk on fire");
            // Setting a known clipboard value first means the final assertion can only pass if Yes
            // copied the text.
            Clipboard.SetText("before");
            modal(() => FormMessage.ExceptionTextOut(error), message =>
            {
                Assert.AreEqual("Error", message.Text);
                clickButton(message, "Yes");
            });
            Assert.AreEqual(error.ToString(), Clipboard.GetText());
        }
    }
}
