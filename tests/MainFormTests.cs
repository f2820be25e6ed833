using System;
using System.Windows.Forms;
using Xunit;

namespace Practikal1.Tests {
    public class MainFormTests {
        private static MainForm ShowForm() {
            MainForm form = new MainForm();
            form.Show();
            return form;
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
                Assert.Matches("^Question: Will it rain\nAnswer: .+\n$", chat.Text);
                Assert.Equal("", question.Text);

                String first = chat.Text;
                question.Text = "Second";
                ok.PerformClick();
                Assert.StartsWith(first, chat.Text);
                Assert.Matches("^Question: Second\nAnswer: .+\n$", chat.Text.Substring(first.Length));
            }
        }

        [Fact]
        public void OkWithAnEmptyQuestionLeavesTheChatEmpty() {
            using(MainForm form = ShowForm()) {
                ((Button)form.Controls["btnOK"]).PerformClick();
                Assert.Equal("", form.Controls["richTxtBoxChat"].Text);
            }
        }
    }
}
