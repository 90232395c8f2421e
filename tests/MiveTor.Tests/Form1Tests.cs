/*
 * Tests the calculation form end to end by reading its private fields through reflection and
 * raising protected Control event methods, so handlers run without real input. The constructor
 * moves the working directory to the exe folder and records its files; Dispose closes the form,
 * deletes only files created since, and restores the directory and culture. Any step that may open
 * a modal message box goes through Message, which dismisses each box and returns the first text.
 * Expected numbers are worked from the form's default inputs, so the tests rely on those defaults
 * being unchanged when the form opens.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MiveTor.Tests
{
    // Each test opens the real Form1 as Program does and drives it through its controls. The form
    // writes beside the running exe, so the test works from there.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Reaches both Form1's private fields and Control's protected On... methods, which are
        /// instance members.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Form1 form = new Form1();
        /// <summary>
        /// Kept so Dispose can put the working directory back; culture is kept for the same reason,
        /// since some theories change it.
        /// </summary>
        readonly string folder = Environment.CurrentDirectory;
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Snapshot taken before any test writes, so Dispose removes only the scr, txt and
        /// description files a test created.
        /// </summary>
        readonly string[] filesBefore;
        // Hand calculations from the form's default inputs (Dtb 1020, Sa 1.5, Sb 2.8, X 200, Gb 30, Hb 11).
        static readonly double Lda = Math.PI * (1020 - 1.5), Ldb = Math.PI * (1020 - 2.8);
        /// <summary>
        /// Comes to 219; it is the first part 2 result and the x of the script's rectangle corner.
        /// </summary>
        const int Kb = 200 + 30 - 11;

        public Form1Tests()
        {
            // Relative file names read by the tests must resolve where the form writes.
            Environment.CurrentDirectory = Application.StartupPath;
            filesBefore = Directory.GetFiles(Application.StartupPath);
            // Showing the form creates and shows its controls, which PerformClick on the buttons
            // and radio buttons needs before it raises Click.
            form.Show();
        }

        public void Dispose()
        {
            // Closing opens a farewell box, so it goes through Message or Dispose would block; a
            // test that already closed the form is skipped.
            if (!form.IsDisposed) Message(form.Close);
            foreach (var file in Directory.GetFiles(Application.StartupPath).Except(filesBefore)) File.Delete(file);
            Environment.CurrentDirectory = folder;
            CultureInfo.CurrentCulture = culture;
        }

        /// <summary>
        /// A misspelled field name makes GetField return null and the call throw, failing the test.
        /// </summary>
        T Get<T>(string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);
        static void Raise(Control control, string method, EventArgs e) => typeof(Control).GetMethod(method, Private).Invoke(control, new object[] { e });
        /// <summary>
        /// Assumes every list item is a string.
        /// </summary>
        string[] Results => Get<ListBox>("listBoxRezultat").Items.Cast<string>().ToArray();
        /// <summary>
        /// Matches the form's two-decimal output in the current culture, e.g. Lda / 24 ≈ 133.3213
        /// gives "133.32".
        /// </summary>
        static string Mm(double value) => value.ToString("0.##");

        // MessageBox.Show is modal: a timer started before the action closes each box that opens
        // and keeps the first one's text.
        static string Message(Action action)
        {
            string text = null;
            // A Forms timer ticks on the UI thread, which the modal box's own message loop keeps
            // pumping, so ticks arrive while Show is blocked.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // The box is found by its type name and its text read from a private field, which
                // ties this helper to a Forms implementation that uses those names.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // Later boxes are still closed, but only the first text is kept.
                text = text ?? (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                box.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); } // a throwing action must not leave its timer closing later tests' boxes
            // Null means no box opened, which tests use to show a calculation passed or a value
            // drew no warning.
            return text;
        }

        [Fact]
        public void StartShowsTitleAssemblyDrawingAndInstructions()
        {
            Assert.Equal("AlriNia Тройник косоугольный несимметричный равнопроходный", form.Text);
            // Npic names the drawing on display; the assembly drawing shows at start.
            Assert.Equal("Sborka", Get<string>("Npic"));
            Assert.NotNull(Get<PictureBox>("pictureBox1").Image);
            Assert.StartsWith("Введите размеры", Get<Label>("labDetal").Text);
        }

        [Fact]
        public void Part1ShowsPatternBlankAndAssemblyTotals()
        {
            // Clicking a part radio button computes that part from the current inputs.
            Get<RadioButton>("radButDet1").PerformClick();

            var results = Results;
            // Fifteen lines: Na first, the h 13a height at index 13, and Lda last.
            Assert.Equal(15, results.Length);
            Assert.Equal("Na= " + Mm(Lda / 24), results[0]);
            Assert.StartsWith("h 13a=", results[13]);
            Assert.Equal("Lda= " + Mm(Lda), results[14]);
            Assert.Contains("Заготовка 1:", Get<Label>("labDetal").Text);
            Assert.Contains("Деталь 1: полная поверхность", Get<Label>("labDetal").Text);
            Assert.True(Get<Label>("labSborka").Visible);
            Assert.StartsWith("Сборка: полная поверхность", Get<Label>("labSborka").Text);
            // Once results show, inputs lock and both export buttons unlock.
            Assert.False(Get<GroupBox>("groupBoxVvod").Enabled);
            Assert.True(Get<Button>("butScr").Enabled && Get<Button>("butTxt").Enabled);
        }

        [Fact]
        public void Part2ShowsHeightsLengthsAndBlank()
        {
            Get<RadioButton>("radButDet2").PerformClick();

            var results = Results;
            // Part 2 starts with Kb = 219, then heights h 12b down to h 1b, lengths L 1b to L 11b,
            // Ldb ≈ 3195.63 and Lb last.
            Assert.Equal("Kb= " + Mm(Kb), results[0]);
            Assert.StartsWith("h 12b=", results[1]);
            Assert.StartsWith("h 1b=", results[12]);
            Assert.StartsWith("L 1b=", results[14]);
            Assert.StartsWith("L 11b=", results[24]);
            Assert.Equal("Ldb= " + Mm(Ldb), results[26]);
            Assert.StartsWith("Lb= ", results[27]);
            Assert.Contains("Заготовка 2:", Get<Label>("labDetal").Text);
            Assert.Contains("Деталь 2: полная поверхность", Get<Label>("labDetal").Text);
        }

        [Theory]
        [InlineData("textBoxSb", "1", "Нужно увеличить значение Sb")]
        [InlineData("textBoxDtb", "50", "Нужно увеличить значение Dtb")]
        [InlineData("textBoxDfb", "1025", "Нужно увеличить значение Dfb")]
        [InlineData("textBoxHb", "28", "Нужно уменьшить значение Hb")]
        [InlineData("textBoxX", "2", "Нужно увеличить значение X")]
        [InlineData("textBoxY", "1", "Нужно увеличить значение Y")]
        public void BrokenRuleIsReportedAndNextValidTryComputes(string box, string value, string expected)
        {
            var good = Get<TextBox>(box).Text;
            Get<TextBox>(box).Text = value;

            // A broken rule shows one message naming the field, sends the choice back to the
            // assembly, hides results and leaves input editable.
            Assert.Equal(expected, Message(Get<RadioButton>("radButDet2").PerformClick));
            Assert.True(Get<RadioButton>("radButSborka").Checked);
            Assert.False(Get<ListBox>("listBoxRezultat").Visible);
            Assert.True(Get<GroupBox>("groupBoxVvod").Enabled);

            Get<TextBox>(box).Text = good;
            // After restoring the value the same click computes with no box, so the rejection
            // leaves no state behind.
            Assert.Null(Message(Get<RadioButton>("radButDet2").PerformClick));
            Assert.True(Get<ListBox>("listBoxRezultat").Visible);
        }

        [Fact]
        public void BackToAssemblyUnlocksInputAndHidesResults()
        {
            Get<RadioButton>("radButDet1").PerformClick();
            Get<RadioButton>("radButSborka").PerformClick();

            Assert.True(Get<GroupBox>("groupBoxVvod").Enabled && Get<TextBox>("textBoxOsmode").Enabled);
            // With nothing computed, there is nothing to export.
            Assert.False(Get<Button>("butScr").Enabled || Get<Button>("butTxt").Enabled);
            Assert.False(Get<ListBox>("listBoxRezultat").Visible || Get<Label>("labSborka").Visible);
            Assert.StartsWith("Введите размеры", Get<Label>("labDetal").Text);
        }

        // Under a comma-decimal culture the fields still hold dots, and the script still needs them.
        [Theory]
        [InlineData("", "1.5x1020x2.8")]
        [InlineData("ru-RU", "1,5x1020x2,8")]
        public void ScrFileDrawsBothPatternsAndIsNotOverwritten(string cultureName, string sizes)
        {
            // An empty name gives the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo(cultureName);
            // A non-zero value shows the script restores the user's osmode at its end.
            Get<TextBox>("textBoxOsmode").Text = "33";
            Get<RadioButton>("radButDet1").PerformClick();
            // The sizes in the file name follow the current culture, so ru-RU puts commas in it.
            var name = "Тройник AlriNia_1020x" + sizes + "x200x200x45.scr";

            Assert.Contains(name, Message(Get<Button>("butScr").PerformClick));
            var lines = File.ReadAllLines(name);
            // The script turns object snap off first and then draws from the origin.
            Assert.Equal(new[] { "_osmode", "0", "_line", "0,0" }, lines.Take(4));
            Assert.Equal(4, lines.Count(l => l == "_pline"));
            Assert.Contains("_move", lines);
            var rectang = Array.IndexOf(lines, "_rectang");
            // The corner is about -219,-1597.814: x in the current culture, which an integer shows
            // the same in both, and y always with a dot.
            Assert.Equal((-Kb).ToString("0.####") + "," + (-Ldb / 2).ToString("0.####", CultureInfo.InvariantCulture), lines[rectang + 1]);
            // The line after the corner is skipped; the script ends by zooming to everything and
            // restoring osmode 33.
            Assert.Equal(new[] { "_zoom", "_all", "_osmode", "33" }, lines.Skip(rectang + 3));

            // A second export reports the existing file and leaves its content as it was.
            Assert.StartsWith("Scr-файл существует", Message(Get<Button>("butScr").PerformClick));
            Assert.Equal(lines, File.ReadAllLines(name));
        }

        [Fact]
        public void TxtFileHoldsInputsAndResultsAndIsNotOverwritten()
        {
            Get<RadioButton>("radButDet2").PerformClick();
            const string name = "Расчет Тройник AlriNia_1020x1.5x1020x2.8x200x200x45.txt";

            Assert.Contains(name, Message(Get<Button>("butTxt").PerformClick));
            var text = File.ReadAllText(name);
            // Both sides' shared sizes are written as equal pairs on one line.
            Assert.Contains("Dta=Dtb=1020  Dfa=Dfb=1175  Ga=Gb=30  Ha=Hb=11", text);
            Assert.Contains("Sa=1.5  Sb=2.8", text);
            Assert.Contains("X=200  Y=200  Beta=45, градусы", text);
            Assert.Contains("Na=" + Mm(Lda / 24), text);
            // Unlike the list box, the file labels have no space after h or L.
            Assert.Contains("h13a= ", text);
            Assert.Contains("h12b=  ", text);
            Assert.Contains("L11b=", text);
            Assert.Contains("Ldb=" + Mm(Ldb), text);
            Assert.Contains("Заготовка: ", text);
            Assert.Contains("Сборка:", text);

            Assert.StartsWith("Файл с результатами расчета существует", Message(Get<Button>("butTxt").PerformClick));
        }

        [Fact]
        public void ClickOnPictureWritesDescriptionOnce()
        {
            var picture = Get<PictureBox>("pictureBox1");
            // The description text comes from an internal static resource property.
            var description = (string)typeof(Form1).Assembly.GetType("MiveTor.Properties.Resources")
                .GetProperty("ОписаниеПрограммы", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            Assert.StartsWith("Файл описания программы создан", Message(() => Raise(picture, "OnClick", EventArgs.Empty)));
            var text = File.ReadAllText(form.Text + " Описание программы.txt");
            // The file holds the resource text and one trailing newline.
            Assert.Equal(description + Environment.NewLine, text);
            Assert.Contains("_osmode", text);

            // A second click keeps the first file and only reports it.
            Assert.StartsWith("Файл описания программы существует", Message(() => Raise(picture, "OnClick", EventArgs.Empty)));
        }

        [Fact]
        public void AboutAndClosingShowTheirMessages()
        {
            var about = Message(Get<Button>("butAbout").PerformClick);
            Assert.Contains(form.Text, about);
            Assert.Contains("Разработчик", about);

            Assert.Equal("Надеюсь, Вы довольны результатами работы программы. Успехов!", Message(form.Close));
        }

        [Fact]
        public void KeyFiltersAcceptOnlyNumbers()
        {
            // The event args are returned so the test sees both a rewritten KeyChar and Handled.
            KeyPressEventArgs Press(string box, char key)
            {
                var e = new KeyPressEventArgs(key);
                Raise(Get<TextBox>(box), "OnKeyPress", e);
                return e;
            }
            var comma = Press("textBoxX", ',');
            // A comma is turned into a dot and let through.
            Assert.Equal('.', comma.KeyChar);
            Assert.False(comma.Handled);
            Assert.True(Press("textBoxSa", '.').Handled); // "1.5" holds a dot already
            Assert.True(Press("textBoxX", 'a').Handled);
            Assert.False(Press("textBoxX", '7').Handled);
            Assert.False(Press("textBoxX", '\b').Handled);
            // Osmode and Beta accept no decimal separator of either kind.
            Assert.True(Press("textBoxOsmode", '.').Handled);
            Assert.True(Press("textBoxBeta", ',').Handled);
            Assert.False(Press("textBoxBeta", '5').Handled);
        }

        [Fact]
        public void EmptiedFieldIsMarkedAndCannotBeLeft()
        {
            var box = Get<TextBox>("textBoxY");
            var errors = Get<ErrorProvider>("errorProvider1");
            // Whitespace alone counts as empty.
            box.Text = " ";
            var leaving = new CancelEventArgs();
            // Raised as when focus tries to leave the field.
            Raise(box, "OnValidating", leaving);

            // Cancel keeps focus in the empty field.
            Assert.True(leaving.Cancel);
            Assert.Equal("Пожалуйста, введите значение", errors.GetError(box));

            box.Text = "200";
            leaving = new CancelEventArgs();
            Raise(box, "OnValidating", leaving);
            Assert.False(leaving.Cancel);
            // A valid value clears the mark to an empty string.
            Assert.Equal("", errors.GetError(box));
        }

        [Theory]
        [InlineData("textBoxSa", "0.05", "Пожалуйста, увеличьте толщину материала!")]
        [InlineData("textBoxSa", "0.05", "Пожалуйста, увеличьте толщину материала!", "ru-RU")]
        [InlineData("textBoxGb", "2", "Пожалуйста, увеличьте толщину фланца!")]
        [InlineData("textBoxBeta", "14", "Пожалуйста, увеличьте угол наклона детали 1!")]
        [InlineData("textBoxBeta", "76", "Пожалуйста, уменьшите угол наклона детали 1!")]
        [InlineData("textBoxBeta", "75", null)]
        public void RangeWarningsOnLeavingAField(string box, string value, string expected, string cultureName = "")
        {
            CultureInfo.CurrentCulture = new CultureInfo(cultureName);
            Get<TextBox>(box).Text = value;
            // The range warnings run on Validated, after leaving was allowed; the ru-RU row shows
            // a dotted value is still read correctly under a comma culture.
            Assert.Equal(expected, Message(() => Raise(Get<TextBox>(box), "OnValidated", EventArgs.Empty)));
        }

        [Fact]
        public void Part2SizesAreCopiedToPart1WhenTheMouseLeaves()
        {
            foreach (var pair in new[] { "Dt", "Df", "G", "H" })
            {
                // Each part 2 size is typed, then copied to its part 1 twin when the mouse leaves
                // the part 2 field.
                Get<TextBox>("textBox" + pair + "b").Text = "123";
                Raise(Get<TextBox>("textBox" + pair + "b"), "OnMouseLeave", EventArgs.Empty);
                Assert.Equal("123", Get<TextBox>("textBox" + pair + "a").Text);
            }
        }

        [Fact]
        public void SwitchShrinksPictureSwapsDrawingAndGrowsItBack()
        {
            var picture = Get<PictureBox>("pictureBox1");
            // Switching drawings runs on timers, so the test pumps messages itself.
            Get<RadioButton>("radButDet1").PerformClick();

            var smallest = picture.Width;
            var clock = Stopwatch.StartNew();
            // Waits up to 15 seconds for the part 1 drawing at full width, noting the smallest
            // width seen.
            while ((Get<string>("Npic") != "Det1" || picture.Width != 640) && clock.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                smallest = Math.Min(smallest, picture.Width);
            }
            // The picture shrinks to 10 pixels before the drawing changes and grows back to 640 by
            // 427.
            Assert.Equal(10, smallest);
            Assert.Equal("Det1", Get<string>("Npic"));
            Assert.Equal(new Size(640, 427), picture.Size);
            // Both timers stop once the picture is full size again.
            Assert.False(Get<Timer>("timer1").Enabled || Get<Timer>("timer2").Enabled);
        }
    }
}
