/*
 * A question-and-answer window: the user types a question, submits it with the button or Enter,
 * and gets a random reply from a fixed list. The constructor fills that list before any submission
 * can run, and the Enter key reuses the button handler. Each submission rebuilds the whole
 * read-only chat text and scrolls to its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Practikal1 {
    public partial class MainForm : Form {
        private String summary = null;
        private List<String> answerList = null;
        Random rd = null;

        public MainForm() {
            // The list must exist before LoadData adds the replies to it.
            answerList = new List<String>();
            rd = new Random();

            InitializeComponent();
            LoadData();
            richTxtBoxQuestion.Focus();
            Cursor = Cursors.Arrow;

        }

        private void btnOK_Click(object sender, EventArgs e) {
            try {
                richTxtBoxQuestion.Focus();

                // Only an empty box is ignored; a question of spaces is still answered.
                if(richTxtBoxQuestion.Text.Length > 0) {

                    // rd.Next(Count) gives an index from 0 to Count-1, so with the 19 replies it
                    // picks one of indexes 0 to 18.
                    summary = richTxtBoxChat.Text + "Question: " + richTxtBoxQuestion.Text + "\nAnswer: " + answerList[rd.Next(answerList.Count)] + "\n";

                    richTxtBoxQuestion.Clear();
                    Cursor = Cursors.WaitCursor;
                    Thread.Sleep(1000);
                    Cursor = Cursors.Arrow;

                    richTxtBoxChat.Text = summary;
                    // Moving the caret to the end before scrolling keeps the newest answer in
                    // view.
                    richTxtBoxChat.SelectionStart = richTxtBoxChat.TextLength;
                    richTxtBoxChat.ScrollToCaret();
                }

            } catch(Exception ex) {

                MessageBox.Show(ex.Message);
            }
        }

        private void LoadData() {
            answerList.Add("100%");
            answerList.Add("Да не!");
            answerList.Add("Вероятность есть.");
            answerList.Add("Тебе несказанно повезет, если получится.");
            answerList.Add("Может быть.");
            answerList.Add("Комета.");
            answerList.Add("Олень.");
            answerList.Add("Человек.");
            answerList.Add("Иди поспи.");
            answerList.Add("Надо.");
            answerList.Add("Хороший вопрос, но я не знаю ответа.");
            answerList.Add("Не скажу, сам думай.");
            answerList.Add("Нет.");
            answerList.Add("Да.");
            answerList.Add("Облом.");
            answerList.Add("Я не знаю.");
            answerList.Add("Ищи в гугле, он все знает.");
            answerList.Add("Ваша программа на вас обиделась.");
            answerList.Add("Ой все.");
        }

        /// <summary>
        /// Enter submits the question and is marked handled, so that its newline never reaches the
        /// question box. Every other key edits the question.
        /// </summary>
        private void richTxtBoxQuestion_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == '\r') {
                e.Handled = true;
                // Passing nulls works because btnOK_Click never reads its arguments.
                btnOK_Click(null, null);
            }
        }
    }
}
