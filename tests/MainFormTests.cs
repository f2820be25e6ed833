/*
 * Checks the main chat window through its named child controls, each test showing a fresh form and
 * disposing it. Sending a question, by the OK button or by Enter in the question box, must append
 * a question line and a non-empty answer to the chat and clear the box. An empty question adds
 * nothing, and other keys stay unhandled.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Practikal1.Tests {
    public class MainFormTests {
        /// <summary>
        /// The form has to be shown, because PerformClick does nothing unless the button is visible
        /// and enabled.
        /// </summary>
        private static MainForm ShowForm() {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// The chat must hold the exact question line, then an answer of at least one character,
        /// then one final newline with nothing after it; for example "Question: Hi\nAnswer: Yes\n"
        /// matches.
        /// </summary>
        private static void AssertAnswered(String question, String chat) {
            Assert.Matches("^Question: " + question + "\nAnswer: .+\n\\z", chat);
        }

        [Fact]
        public void StartOpensTheWindowWithItsControls() {
            using(MainForm form = ShowForm()) {
                Assert.IsType<RichTextBox>(form.Controls["richTxtBoxChat"]);
                Assert.NotEmpty(form.Controls["label1"].Text);
                Assert.IsType<RichTextBox>(form.Controls["richTxtBoxQuestion"]);
                Assert.Equal("OK", form.Controls["btnOK"].Text);
                Assert.True(form.Controls["richTxtBoxQuestion"].Bounds.Bottom <= form.ClientSize.Height);
            }
        }

        [Fact]
        public void OkAppendsTheQuestionAndAnAnswerAndEmptiesTheQuestionBox() {
            using(MainForm form = ShowForm()) {
                Control chat = form.Controls["richTxtBoxChat"], question = form.Controls["richTxtBoxQuestion"];
                Button ok = (Button)form.Controls["btnOK"];

                question.Text = "Will it rain";
                ok.PerformClick();
                AssertAnswered("Will it rain", chat.Text);
                Assert.Equal("", question.Text);

                // The second exchange must come after the first, leaving it unchanged, so only the
                // remainder is checked.
                String first = chat.Text;
                question.Text = "Second";
                ok.PerformClick();
                Assert.StartsWith(first, chat.Text);
                AssertAnswered("Second", chat.Text.Substring(first.Length));
            }
        }

        [Fact]
        public void OkWithAnEmptyQuestionLeavesTheChatEmpty() {
            using(MainForm form = ShowForm()) {
                ((Button)form.Controls["btnOK"]).PerformClick();
                Assert.Equal("", form.Controls["richTxtBoxChat"].Text);
            }
        }

        [Fact]
        public void EnterSendsTheQuestionAndOtherKeysEditIt() {
            using(MainForm form = ShowForm()) {
                Control chat = form.Controls["richTxtBoxChat"], question = form.Controls["richTxtBoxQuestion"];
                // OnKeyPress is protected, so reflection calls it to raise KeyPress without a real
                // keyboard.
                MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                KeyPressEventArgs backspace = new KeyPressEventArgs('\b'), enter = new KeyPressEventArgs('\r');

                question.Text = "Will it rain";
                onKeyPress.Invoke(question, new object[] { backspace });
                Assert.False(backspace.Handled);
                Assert.Equal("", chat.Text);

                // Enter ('\r') must be consumed and must send the question, unlike the backspace
                // above.
                onKeyPress.Invoke(question, new object[] { enter });
                Assert.True(enter.Handled);
                AssertAnswered("Will it rain", chat.Text);
                Assert.Equal("", question.Text);
            }
        }
    }
}
