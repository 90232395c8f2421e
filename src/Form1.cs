/*
 * Reads tee dimensions from text boxes, checks them, and computes for two cylindrical parts the
 * pattern ordinates, blank sizes, areas and masses. It shows the results and can also write them
 * to an AutoCAD script and a text report. Key-press, text-changed and validating handlers filter
 * the input and flag empty boxes. Clicking a detail radio button runs ProverkaDannih, and only
 * while its error flag N stays 0 does it run RaschetL1L2L3, RaschetDet1 and RaschetDet2 in that
 * order; the last two read L1, L2 and L3. Results live in fields that the list, label and file
 * writers read, so the file buttons are enabled only after a successful calculation, and input
 * stays locked until the assembly button is chosen again. Two timers animate the picture: timer1
 * shrinks it and swaps in the image named by NZagr, then timer2 grows it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using MiveTor.Properties;

namespace MiveTor
{
    public partial class Form1 : Form
    {
        // Ndel - Необходимое число сторон многоугольника-n угольника
        public const int Ndel = 24; 
        /// <summary>
        /// 2π/24 ≈ 0.2618 rad, or 15°, is the angular step between points around the pipe; the
        /// loops use i*Gamma with i up to Ndel/2, covering half a turn from 0 to π.
        /// </summary>
        public const double Gamma = Math.PI * 2 / Ndel; // Угол развертки в радианах
        /// <summary>
        /// Mass formulas turn mm² × mm into cm³ by dividing by 1000 and then multiply by this value
        /// to get kilograms.
        /// </summary>
        public const double PlotStali = 0.00785; //кг/куб. см.

        /// <summary>
        /// ProverkaDannih sets this to 1 at the first failed check and skips later checks while it
        /// is non-zero; the detail radio handlers reset it to 0 after a failure, so each check run
        /// starts from 0.
        /// </summary>
        int N; // счетчик ошибок
        /// <summary>
        /// The detail handlers compare this with the requested image and start the animation only
        /// when the two differ.
        /// </summary>
        string Npic; // номер текущей картинки
        /// <summary>
        /// Image that timer1 loads once the picture is 10 pixels wide: "Sborka", "Det1" or "Det2".
        /// </summary>
        string NZagr; // заготовка 1 или заготовка 2
        /// <summary>
        /// Size that timer1 applies next; each radio handler resets it to 640×427, and every tick
        /// lowers it by 9 and 6.
        /// </summary>
        int W1; // первоначальная ширина рисунка
        int H1; // первоначальная высота рисунка
        /// <summary>
        /// Size that timer2 applies next; each radio handler resets it to 10×7, and every tick
        /// raises it by 9 and 6.
        /// </summary>
        int W2; // первоначальная ширина рисунка
        int H2; // первоначальная высота рисунка
        /// <summary>
        /// RaschetL1L2L3 sets these from the current inputs; L1 feeds the ha ordinates of detail 1,
        /// and L2 + L3 gives the blank length Lb of detail 2.
        /// </summary>
        double L1, L2, L3;  // параметры сборки
        /// <summary>
        /// Reset to 0 before each search; it is the blank height of detail 1 and a corner of the
        /// move selection box in the script.
        /// </summary>
        double haMax;  // Максимальное расстояние до точек от оси симметрии детали 1

        /// <summary>
        /// These starting values are replaced by parsed text-box values in ProverkaDannih before
        /// any calculation, and the *a diameter, flange and length fields are copied from the *b
        /// ones.
        /// </summary>
        double Dta = 630; // Диаметр трубы 1           
        double Dfa = 755; // Диаметр фланца 1          
        double Ga = 24;   // Длина трубной части 1    
        double Ha = 11;   // Толщина разворотного фланца 1  
        double Sa = 0.1;  // Толщина материала детали 1
        double Dtb = 1020; // Диаметр трубы 2           
        double Dfb = 1175; // Диаметр фланца 2          
        double Gb = 30;   // Длина трубной части 2  
        double Hb = 11;   // Толщина разворотного фланца 2  
        double Sb = 0.2;  // Толщина материала детали 2
        double X = 200;   // расстояние от конца конуса до трубы 2 
        double Y = 200;   // расстояние от конца конуса до трубы 1
        /// <summary>
        /// Holds degrees after textBoxBeta_Validated but radians after ProverkaDannih; the
        /// calculations and both file writers run only after ProverkaDannih, so they see radians,
        /// and the writers multiply by 180/π for names and reports.
        /// </summary>
        double Beta = 45; // угол наклона детали 1 в градусах

        readonly string NameProgr = "AlriNia Тройник косоугольный несимметричный равнопроходный"; // имя программы
        /// <summary>
        /// The array has Ndel + 1 = 25 slots, but only indices 0 to Ndel/2 = 12 are written and
        /// read: 13 ordinates over half a turn.
        /// </summary>
        double[] ha = new double[Ndel + 1]; // Массив расстояний до точек от оси симметрии детали 1
        /// <summary>
        /// All area fields are in square metres; mm² values are divided by 1,000,000, or by 500,000
        /// where the value is also doubled.
        /// </summary>
        double Fzag1 = 1; // Площадь заготовки детали 1
        double Fdet1 = 1; // Площадь детали 1
        double Mdet1 = 1; // масса детали 1
        /// <summary>
        /// Lda is π·(Dta − Sa), the circumference at the mid-wall diameter; Na splits it into Ndel
        /// equal steps.
        /// </summary>
        double Lda = 1; // Длина развертки детали 1
        double Na = 1; // Хорда развертки детали 1

        double Lb = 1; // Длина развертки детали 2
        double Ldb = 1; // Длина развертки трубы детали 2
        /// <summary>
        /// Set to X + Gb − Hb; the script uses it as the distance from the origin to the left edge
        /// of the detail 2 blank rectangle.
        /// </summary>
        double Kb = 1; // расстояние от оси симметрии детали 2 до торца электрода по горизонтали
        /// <summary>
        /// 12 heights, one for each 15° segment from 0 to π.
        /// </summary>
        double[] hb = new double[Ndel / 2]; // Массив высот цилиндрического отвода 2
        /// <summary>
        /// 11 arc lengths, one for each interior angle i·Gamma with i = 1..11.
        /// </summary>
        double[] Lnb = new double[Ndel / 2 - 1]; // Массив длин деталей цилиндрического отвода 2
        double Fzag2 = 1; // Площадь заготовки детали 2
        double Fdet2 = 1; // Площадь детали 2
        double Mdet2 = 1; // масса детали 2

        /// <summary>
        /// The constructor shows the assembly picture and sets Npic to match it, so choosing the
        /// assembly button first starts no animation; labDetal is widened for the instructions
        /// because the results list is still hidden.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.Text = NameProgr;
            pictureBox1.Image = Resources.Sborka;
            Npic = "Sborka";
            labDetal.Location = new Point(260, 474);
            labDetal.Size = new Size(580, 55);
            labDetal.Text = "Введите размеры, определяющие конфигурацию тройника. При необходимости в окно «_osmode» введите число, определяющее объектные привязки Автокада. После окончания ввода данных выберите один из двух переключателей расчета деталей.";
        }
        //Проверка textBoxOsmode
        private void textBoxOsmode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; textBoxBeta uses this handler too,
            // which is why textBoxBeta_Validated can call int.Parse.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        //Проверка ввода исходных данных
        private void textBoxSa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma becomes a period, so the text always parses with the invariant culture used
            // in ProverkaDannih.
            if (e.KeyChar == ',') e.KeyChar = '.';
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                // A period is accepted only when the box has none yet, so at most one decimal
                // separator can be typed; any other non-digit key except backspace is swallowed.
                if (e.KeyChar != '.' || ((TextBox)sender).Text.IndexOf(".") != -1) e.Handled = true;
            }
        }
        	//Проверка наличия исходных данных
        private void textBoxSa_Validating(object sender, CancelEventArgs e)
        {
            // Shared by every editable input box: an empty box keeps the focus.
            e.Cancel = (sender as TextBox).Text.Trim() == ""; //если в поле ввода cancel=true то переход на другое поле запрещен			
        }
        /// <summary>
        /// Shared by every input box: an empty box gets the error icon, and the icon is cleared
        /// once text returns, but SetError is called only when an error is actually shown.
        /// </summary>
        private void textBoxSa_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox, "Пожалуйста, введите значение");
            }
            else
            {
                if (errorProvider1.GetError(textBox) != "")
                    errorProvider1.SetError(textBox, "");
            }
        }
        /// <summary>
        /// Validated fires only after textBoxSa_Validating did not cancel, so the text is non-empty
        /// here; Sa must also be at least 0.1, or focus returns to the box.
        /// </summary>
        private void textBoxSa_Validated(object sender, EventArgs e)
        {
            Sa = double.Parse(textBoxSa.Text, CultureInfo.InvariantCulture);
            if (Sa < 0.1)
            {
            MessageBox.Show("Пожалуйста, увеличьте толщину материала!");
            textBoxSa.Focus(); // Запрет перехода на другое поле
            }
        }
        private void textBoxGb_Validated(object sender, EventArgs e)
        {
            // Gb below 3 is refused the same way; ProverkaDannih parses it again before
            // calculating.
            Gb = double.Parse(textBoxGb.Text, CultureInfo.InvariantCulture);
            if (Gb < 3)
            {
            MessageBox.Show("Пожалуйста, увеличьте толщину фланца!");
            textBoxGb.Focus(); // Запрет перехода на другое поле
            }
        }
        private void textBoxBeta_Validated(object sender, EventArgs e)
        {
            // Stored in whole degrees here; ProverkaDannih reads it again and converts it to
            // radians. Values outside 15..75 show a message and return focus, e.g. 90 triggers the
            // second branch.
            Beta = int.Parse(textBoxBeta.Text);
            if (Beta < 15)
            {
                MessageBox.Show("Пожалуйста, увеличьте угол наклона детали 1!");
                textBoxBeta.Focus(); // Запрет перехода на другое поле
            }
            if (Beta > 75)
            {
                MessageBox.Show("Пожалуйста, уменьшите угол наклона детали 1!");
                textBoxBeta.Focus(); // Запрет перехода на другое поле
            }
        }
        /// <summary>
        /// The *a boxes are disabled, so moving the mouse off a *b box copies its text into the
        /// matching *a box, and both parts show the same value.
        /// </summary>
        private void textBoxDtb_MouseLeave(object sender, EventArgs e)
        {
            textBoxDta.Text = textBoxDtb.Text;
        }
        private void textBoxDfb_MouseLeave(object sender, EventArgs e)
        {
            textBoxDfa.Text = textBoxDfb.Text;
        }
        private void textBoxGb_MouseLeave(object sender, EventArgs e)
        {
            textBoxGa.Text = textBoxGb.Text;
        }
        private void textBoxHb_MouseLeave(object sender, EventArgs e)
        {
            textBoxHa.Text = textBoxHb.Text;
        }
        //Таймер преобразования рисунка при отключении кнопки
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick applies W1×H1 and then lowers them, so the width runs 640, 631, … and
            // reaches 10 after 70 steps (640 − 70·9 = 10, 427 − 70·6 = 7); width 11 never occurs.
            if (pictureBox1.Width > 11)
            {
                pictureBox1.Size = new Size(W1, H1);
                W1 = W1 - 9;
                H1 = H1 - 6;
            }
            // On the tick that reaches 10 pixels, the image named by NZagr is loaded, Npic is
            // updated and timer2 takes over.
            if (pictureBox1.Width == 10 && NZagr == "Sborka")
            {
                pictureBox1.Image = Resources.Sborka;
                Npic = "Sborka";
                timer1.Enabled = false;
                timer2.Enabled = true;
            }
            if (pictureBox1.Width == 10 && NZagr == "Det1")
            {
                pictureBox1.Image = Resources.Det1;
                Npic = "Det1";
                timer1.Enabled = false;
                timer2.Enabled = true;
            }
            if (pictureBox1.Width == 10 && NZagr == "Det2")
            {
                pictureBox1.Image = Resources.Det2;
                Npic = "Det2";
                timer1.Enabled = false;
                timer2.Enabled = true;
            }
        }
        //Таймер преобразования рисунка при включении кнопки
        private void timer2_Tick(object sender, EventArgs e)
        {
            // W2 starts at 10, so the first tick reapplies 10×7; the widths then go 19, 28, …, and
            // the tick that starts at 631 sets 640×427, and the check below stops timer2 on that
            // same tick.
            if (pictureBox1.Width < 639)
            {
                pictureBox1.Size = new Size(W2, H2);
                W2 = W2 + 9;
                H2 = H2 + 6;
            }
            if (pictureBox1.Width == 640)
            {
                timer2.Enabled = false;
            }

        }
        //Создание файла описания программы по клику на картинку
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The description file sits next to the executable, and nothing is written if it
            // already exists.
            string Summa1 = "\\" + NameProgr + " Описание программы.txt";
            var path = Application.StartupPath + Summa1;

            if (File.Exists(path))
            {
                MessageBox.Show("Файл описания программы существует в той же папке,\n" + 
                                "где находится файл программы."
                               );
                return;
            }

            FileStream FS = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            FS.SetLength(0); // Если существует, то обнулим

            StreamWriter SW = new StreamWriter(FS);

            // Writes the description text from the embedded resources.
            SW.WriteLine(Resources.ОписаниеПрограммы);
            SW.Flush();
            SW.Close();
            FS.Close();

            MessageBox.Show(
                            "Файл описания программы создан в той же папке,\n" +
                            "где находится файл программы."
                            );
        } 			
        
        //Проверка заполнения полей ввода
        private void ProverkaDannih()
        {// Ввод исходных данных
        // Every value is parsed with the invariant culture, which matches the period forced on key
        // press; afterwards the *a values are copied from the *b ones.
        Sa = double.Parse(textBoxSa.Text, CultureInfo.InvariantCulture);
        Sb = double.Parse(textBoxSb.Text, CultureInfo.InvariantCulture);
        Dtb = double.Parse(textBoxDtb.Text, CultureInfo.InvariantCulture);
        Dfb = double.Parse(textBoxDfb.Text, CultureInfo.InvariantCulture);
        Gb = double.Parse(textBoxGb.Text, CultureInfo.InvariantCulture);
        Hb = double.Parse(textBoxHb.Text, CultureInfo.InvariantCulture);
        X = double.Parse(textBoxX.Text, CultureInfo.InvariantCulture);
        Y = double.Parse(textBoxY.Text, CultureInfo.InvariantCulture);
        // textBoxBeta accepts digits only, so the value is in whole degrees, e.g. 45 becomes
        // 0.7854 rad.
        Beta = double.Parse(textBoxBeta.Text, CultureInfo.InvariantCulture); Beta = Beta * Math.PI / 180; // Перевод угла в радианы
        //Совпадающие параметры деталей1 и 2
            Dta = Dtb;
            Dfa = Dfb;
            Ga = Gb;
            Ha = Hb;
        // Проверка на правильность ввода исходных размеров
        if (Sb < Sa)
            {
                MessageBox.Show("Нужно увеличить значение Sb");
                textBoxSb.Focus(); // Запрет перехода на другое поле
                N = 1;
            }
            // Every later check needs N == 0, so only the first failure is reported and focused.
            // With the defaults (Sa 1.5, Sb 2.8, Dtb 1020, Dfb 1175, Gb 30, Hb 11, X 200, Y 200)
            // all pass: 1020 ≥ 56, 1175 ≥ 1030, 11 ≤ 27.2, 200 ≥ 2.8, 200 ≥ 1.5.
            if (N == 0 && Dtb < 20*Sb)
            {
                textBoxDtb.Focus(); // Запрет перехода на другое поле
                MessageBox.Show("Нужно увеличить значение Dtb");
                N = 1;
            }
            if (N == 0 && Dfb < Dtb + 10)
            {
                textBoxDfb.Focus(); // Запрет перехода на другое поле
                MessageBox.Show("Нужно увеличить значение Dfb");
                N = 1;
            }
            if (N == 0 && Hb > Gb - Sb)
            {
                textBoxHb.Focus(); // Запрет перехода на другое поле
                MessageBox.Show("Нужно уменьшить значение Hb");
                N = 1;
            }
            if (N == 0 && X < Sb)
            {
                textBoxX.Focus(); // Запрет перехода на другое поле
                MessageBox.Show("Нужно увеличить значение X");
                N = 1;
            }
            if (N == 0 && Y < Sa)
            {
                textBoxY.Focus(); // Запрет перехода на другое поле
                MessageBox.Show("Нужно увеличить значение Y");
                N = 1;
            }
        }
        //Расчет параметров L1, L2, L3
        private void RaschetL1L2L3()
        {
            //Совпадающие параметры деталей1 и 2
            Dta = Dtb;
            Dfa = Dfb;
            Ga = Gb;
            Ha = Hb;

            // With the defaults (Beta 45°, sin = cos ≈ 0.7071, Dfa = Dfb = 1175, Y = 200, Ga − Ha
            // = 19): (0.5·(1175 + 830.9) + 200)/0.7071 + 19 ≈ 1720.2.
            L1 = (0.5 * (Dfb + Dfa*Math.Cos(Beta)) + Y)/Math.Sin(Beta) + Ga - Ha;
            // With the same values: (787.5·0.7071 + 587.5)/0.7071 + 19 = 787.5 + 830.9 + 19 ≈
            // 1637.4.
            L2 = ((0.5*Dfb + Y) * Math.Cos(Beta) + 0.5*Dfa) /Math.Sin(Beta) + Gb - Hb;
            // With the defaults: 0.5·(1020 − 721.2)/0.7071 + 19 + 200 ≈ 430.3, so Lb = L2 + L3 ≈
            // 2067.6.
            L3 = 0.5*(Dta - Dtb*Math.Cos(Beta)) / Math.Sin(Beta) + Gb - Hb + X;
        }
        //Расчет детали 1
        private void RaschetDet1()
        {
            double S = 0; // переменная для промежуточных расчетов
            // With Dta 1020 and Sa 1.5: π·1018.5 ≈ 3199.7, so Na ≈ 133.3.
            Lda = Math.PI * (Dta - Sa); // Длина трубы детали цилиндрического отвода
            Na = Lda / Ndel; // Хорда детали цилиндрического отвода

            // Расчет расстояний от оси симметрии детали 1
            for (int i = 0; i <= Ndel / 2; i++)
            {
                // Dta equals Dtb, so the square root reduces to Dtb·|cos(iγ)|. With the defaults,
                // ha[0] ≈ 1720.2 − 0.5·(1020 + 721.2)/0.7071 ≈ 489.0, and ha[12] ≈ 1720.2 − 211.2
                // ≈ 1508.9.
                ha[i] = L1 - 0.5 * (Math.Sqrt(Dtb*Dtb - Dta*Dta*Math.Sin(i*Gamma)*Math.Sin(i*Gamma)) + Dta * Math.Cos(i * Gamma) * Math.Cos(Beta)) / Math.Sin(Beta);
            }

            //Поиск ha max
            haMax = 0;
            for (int i = 0; i <= Ndel / 2; i++)
            {
                // The search starts from 0, so a result of 0 means no ordinate was positive.
                if (haMax < ha[i]) haMax = ha[i];
            }

            // The blank is haMax by Lda mm, divided by 1,000,000 to give m².
            Fzag1 = haMax * Lda / 1000000; // Площадь заготовки детали 1
            // S adds up the inner ordinates ha[1]..ha[11]. By the trapezoid rule, Na·(ha[0]/2 + S
            // + ha[12]/2) is the area under half the profile; Na·(ha[0] + ha[12] + 2S) is twice
            // that, and dividing by 500,000 doubles it again and converts to m². The mass line
            // multiplies by 500,000 to get back Na·(…) in mm², multiplies by Sa mm, divides by
            // 1000 to get cm³ and multiplies by the density to get kg.
            for (int j = 1; j < Ndel / 2; j++) S = S + ha[j];
            // Площадь детали 1
            Fdet1 = Na * (ha[0] + ha[Ndel / 2] + 2 * S) / 500000;
            // Масса детали 1
            Mdet1 = PlotStali * (Fdet1 * 500000) * Sa / 1000;
        }
        //Расчет детали 2
        private void RaschetDet2()
        {
            double S = 0; // переменная для промежуточных расчетов
            // Built from L2 and L3, so RaschetL1L2L3 must run first.
            Lb = L2 + L3; // Длина развертки детали 2
            // With the defaults: π·(1020 − 2.8) ≈ 3195.6.
            Ldb = Math.PI * (Dtb - Sb); // Длина развертки трубы детали 2
            Kb = X + Gb - Hb; // расстояние от оси симметрии детали 2 до торца электрода по горизонтали
            // Расчет массива высот цилиндрического отвода 2
            for (int i = 0; i < Ndel / 2; i++)
                {
                    // Each hb[i] is the difference between the profiles at angles iγ and (i+1)γ,
                    // scaled by 0.5/sin(Beta). The 12 terms telescope: with Dta = Dtb the root
                    // terms at 0 and π both equal Dtb and cancel, so the total is Dta/sin(Beta) ≈
                    // 1442.5 with the defaults.
                    hb[i] = (0.5 / Math.Sin(Beta)) * (Dta * Math.Cos(i * Gamma) - Dta * Math.Cos((i + 1) * Gamma) + Math.Cos(Beta) * (Math.Sqrt(Dtb * Dtb - Dta * Dta * Math.Sin(i * Gamma) * Math.Sin(i * Gamma)) - Math.Sqrt(Dtb * Dtb - Dta * Dta * Math.Sin((i + 1) * Gamma) * Math.Sin((i + 1) * Gamma))));
                }
            // Расчет массива длин деталей цилиндрического отвода 2
            for (int i = 1; i < Ndel / 2; i++)
                {
                    // Arc length on a circle of diameter Dtb. Dta equals Dtb, so asin(sin(iγ)) is
                    // iγ up to 90° and π − iγ beyond; i = 6 gives 0.5·1020·π/2 ≈ 801.1, and the
                    // values mirror around index 5.
                    Lnb[i - 1] = 0.5 * Dtb * Math.Asin(Math.Sin(i * Gamma) * (Dta / Dtb));
                }
            // The blank is Lb × Ldb, about 2067.6 × 3195.6 mm ≈ 6.607 m² with the defaults.
            Fzag2 = Lb * Ldb / 1000000; // Площадь заготовки детали 2
            for (int i = 0; i < Ndel / 2 - 1; i++)
            {
                // hb[i] is paired with Lnb[i] for i = 0..10; the twelfth height, hb[11], has no
                // length of its own and is paired with Lnb[10] on the next line.
                S += hb[i] * Lnb[i];
            }

            S = S + hb[Ndel / 2 - 1] * Lnb[Ndel / 2 - 2];
            // Dividing by 500,000 doubles S and converts it to m²; Fdet2 then doubles the
            // remainder Fzag2 − S, and the mass line undoes the ×2/1e6 with ×500,000, the same way
            // as for detail 1.
            S = S / 500000;

            // Площадь детали 2
            Fdet2 = (Fzag2 - S) * 2;
            // Масса детали 2
            Mdet2 = PlotStali * (Fdet2 * 500000) * Sb / 1000;
        }
        //Список результатов деталь 1
        private void ListBoxRezultatDet1()
        {
            // Rows in order: Na, then h1a..h13a from ha[0]..ha[12] with 1-based labels, then Lda.
            listBoxRezultat.Items.Clear();
            listBoxRezultat.Items.Insert(0, "Na= " + Na.ToString("0.##"));
            for (var i = 0; i < Ndel / 2 + 1; i++)
            {
                listBoxRezultat.Items.Insert(i + 1, "h " + (i + 1) + "a=  " + ha[i].ToString("0.##"));

            }
            listBoxRezultat.Items.Add("Lda= " + Lda.ToString("0.##"));
            listBoxRezultat.Visible = true;
        }
        //Список результатов деталь 2
        private void ListBoxRezultatDet2()
        {
            listBoxRezultat.Items.Clear();
            // The heights are listed in reverse: insert position Ndel/2 − i + 1 puts i = 12
            // (hb[11], label h12b) in row 1 and i = 1 in row 12, after Kb in row 0.
            listBoxRezultat.Items.Insert(0, "Kb= " + Kb.ToString("0.##"));
            for (var i = Ndel / 2; i > 0; i--)
            {
                listBoxRezultat.Items.Insert(Ndel / 2 - i + 1, "h " + i + "b=  " + hb[i - 1].ToString("0.##"));
            }
            listBoxRezultat.Items.Add("- - - - - - - - - - - - - - - - - - - -");
            // L1b..L11b come from Lnb[0..10].
            for (var i = 0; i < Ndel / 2 - 1; i++)
            {
                listBoxRezultat.Items.Add("L " + (i + 1) + "b= " + Lnb[i].ToString("0.##"));
            }
            listBoxRezultat.Items.Add("- - - - - - - - - - - - - - - - - - - -");
            listBoxRezultat.Items.Add("Ldb= " + Ldb.ToString("0.##"));
            listBoxRezultat.Items.Add("Lb= " + Lb.ToString("0.##"));
            listBoxRezultat.Visible = true;
        }
        //Справка деталь 1
        private void SpravkaDet1()
        {
            // The label moves to the right of the list box, which is now visible, and is narrower
            // than in the assembly layout set by the constructor and radButSborka_Click.
            labDetal.Location = new Point(423, 454);
            labDetal.Size = new Size(458, 55);
            labDetal.Text =
                "Заготовка 1: " + haMax.ToString("0.##") + " мм х " + Lda.ToString("0.##") +
                " мм = " + Fzag1.ToString("0.####") + " кв.м." +
                "\n" +
                "Деталь 1: полная поверхность " + Fdet1.ToString("0.####") + " кв.м;  вес " + Mdet1.ToString("0.####") + " кг.";
        }
        //Справка деталь 2
        private void SpravkaDet2()
        {
            labDetal.Location = new Point(423, 454);
            labDetal.Size = new Size(458, 55);
            labDetal.Text =
                "Заготовка 2: " + Ldb.ToString("0.##") + " мм х " + Lb.ToString("0.##") +
                " мм = " + Fzag2.ToString("0.####") + " кв.м." +
                "\n" +
                "Деталь 2: полная поверхность " + Fdet2.ToString("0.####") + " кв.м;  вес " + Mdet2.ToString("0.####") + " кг.";
        }
        //Справка сборка
        private void SpravkaSborka()
        {
            labSborka.Visible = true;
            // The totals add both details, so RaschetDet1 and RaschetDet2 must both have run, and
            // both detail handlers call both.
            labSborka.Text = "Сборка: полная поверхность " + (Fdet1 + Fdet2).ToString("0.####") +
                        " кв.м;  вес " + (Mdet1 + Mdet2).ToString("0.####") + " кг.";
        }
        private void radButSborka_Click(object sender, EventArgs e)
        {
            NZagr = "Sborka";
            // Both animation sizes start again from full and minimum size, so a new shrink/grow
            // cycle begins from known values.
            W1 = 640; H1 = 427; W2 = 10; H2 = 7;
            if (Npic != "Sborka")
                timer1.Enabled = true;

            // Input is unlocked and the file buttons are disabled, because once inputs can change
            // the stored results may no longer match them.
            groupBoxVvod.Enabled = true; // Ввод исходных данных
            textBoxOsmode.Enabled = true; // доступно поле Osmode

            butScr.Enabled = false;
            butTxt.Enabled = false;

            listBoxRezultat.Visible = false;
            labSborka.Visible = false;
            labDetal.Location = new Point(260, 474);
            labDetal.Size = new Size(580, 55);
            labDetal.Text = "Введите размеры, определяющие конфигурацию тройника. При необходимости в окно «_osmode» введите число, определяющее объектные привязки Автокада." +
                            "После окончания ввода данных выберите один из двух переключателей расчета деталей.";
        }
        private void radButDet1_Click(object sender, EventArgs e)
        {
            // проверка на правильность заполнения полей ввода и при наличии ошибок 
            // переустановка переключателей на сборку
            // обнуление счетчика ошибок перед новой проверкой 
            ProverkaDannih(); // проверка на правильность заполнения полей ввода
            // With N non-zero, the selection goes back to the assembly button and nothing is
            // recalculated; resetting N lets the next click check again.
            if (N != 0)
            {
                radButSborka.Checked = true;
                radButDet1.Checked = false;
                N = 0;
                return;
            }
            NZagr = "Det1";
            W1 = 640; H1 = 427; W2 = 10; H2 = 7;
            if (Npic != "Det1")
                timer1.Enabled = true;

            // Locking input keeps the text boxes equal to the values that ScrFile and TxtFile read
            // from fields.
            groupBoxVvod.Enabled = false;
            textBoxOsmode.Enabled = false;
            butScr.Enabled = true;
            butTxt.Enabled = true;

            // The order matters because RaschetDet1 needs L1 and RaschetDet2 needs L2 and L3; both
            // details are computed whichever one is shown, so the assembly totals and both files
            // cover both.
            RaschetL1L2L3();
            RaschetDet1();
            RaschetDet2();

            ListBoxRezultatDet1();
            SpravkaDet1();
            SpravkaSborka();
        }
        private void radButDet2_Click(object sender, EventArgs e)
        {
            // проверка на правильность заполнения полей ввода и при наличии ошибок 
            // переустановка переключателей на сборку
            // обнуление счетчика ошибок перед новой проверкой 
            ProverkaDannih(); // проверка на правильность заполнения полей ввода
            // Same failure handling as radButDet1_Click.
            if (N != 0)
            {
                radButSborka.Checked = true;
                radButDet2.Checked = false;
                N = 0;
                return;
            }
            NZagr = "Det2";
            W1 = 640; H1 = 427; W2 = 10; H2 = 7;
            if (Npic != "Det2")
                timer1.Enabled = true;

            groupBoxVvod.Enabled = false;
            textBoxOsmode.Enabled = false;
            butScr.Enabled = true;
            butTxt.Enabled = true;

            // Same calculation sequence as radButDet1_Click; only the list and label shown differ.
            RaschetL1L2L3();
            RaschetDet1();
            RaschetDet2();

            ListBoxRezultatDet2();
            SpravkaDet2();
            SpravkaSborka();
        }
        //Запись результатов в Scr-файл
        private void butScr_Click(object sender, EventArgs e)
        {
            ScrFile();
        }
        private void ScrFile()
        {
            double SB = 0;
            // The name is built from the input values with default number formatting, so its
            // decimal separator follows the current culture, unlike the coordinates below; Beta is
            // turned back into degrees.
            var Summa1 = "Тройник AlriNia_" + Dta + "x" + Sa + "x" + Dtb + "x" + Sb + "x" + X + "x"
            + Y + "x" + Beta * 180 / Math.PI + ".scr";
            var FileW = "\\" + Summa1;
            var path = Application.StartupPath + FileW;

            // An existing file is never overwritten; the method stops after the message.
            if (File.Exists(path))
            {
                MessageBox.Show("Scr-файл существует в той же папке,\n" + "где находится файл программы.");
                return;
            }

            FileStream FS = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            FS.SetLength(0); // Если существует, то обнулим

            StreamWriter SW = new StreamWriter(FS);

            // Each script line answers one AutoCAD prompt, and an empty WriteLine acts as Enter to
            // end a command. Object snaps are turned off while drawing and set at the end to the
            // value in textBoxOsmode.
            SW.WriteLine("_osmode"); //  привязка
            SW.WriteLine("0"); //  привязки нет
            // Left edge of detail 1, from 0,0 up to ha[0].
            SW.WriteLine("_line");
            SW.WriteLine("0,0");
            // Coordinates use the invariant culture because a comma separates X from Y in each
            // point, and a comma decimal would split the pair.
            SW.WriteLine("0," + ha[0].ToString("0.####", CultureInfo.InvariantCulture));
            SW.WriteLine();

            SW.WriteLine("_pline");
            // Left half of the top profile: points (Na·i, ha[i]) for i = 0..12, ending at x =
            // 12·Na = Lda/2.
            for (int i = 0; i <= Ndel / 2; i++)
            {
                SW.WriteLine((Na * i).ToString("0.####", CultureInfo.InvariantCulture) + "," + ha[i].ToString("0.####", CultureInfo.InvariantCulture));
            }
            SW.WriteLine();

            SW.WriteLine("_pline");
            // Mirror image of the profile, running from x = Lda back to Lda/2, so the two
            // polylines cover the full circumference.
            for (int i = 0; i <= Ndel / 2; i++)
            {
                SW.WriteLine((Lda - Na * i).ToString("0.####", CultureInfo.InvariantCulture) + "," + ha[i].ToString("0.####", CultureInfo.InvariantCulture));
            }
            SW.WriteLine();

            // The bottom edge from 0,0 to Lda,0 and the right edge up to ha[0] close the outline.
            SW.WriteLine("_line");
            SW.WriteLine("0,0");
            SW.WriteLine(Lda.ToString("0.####", CultureInfo.InvariantCulture) + ",0");
            SW.WriteLine(Lda.ToString("0.####", CultureInfo.InvariantCulture) + "," + ha[0].ToString("0.####", CultureInfo.InvariantCulture));
            SW.WriteLine();

            // At the selection prompt, the points (Lda + 1, haMax + 1) and (−1, −1) span a box
            // around the whole detail 1 drawing. The blank line ends selection, and base point 0,0
            // with second point 0,Ldb moves the drawing up by Ldb.
            SW.WriteLine("_move");
            SW.WriteLine((Lda + 1).ToString("0.####", CultureInfo.InvariantCulture) + "," + (haMax + 1).ToString("0.####", CultureInfo.InvariantCulture));
            SW.WriteLine("-1,-1");
            SW.WriteLine();

            SW.WriteLine("0,0");
            SW.WriteLine("0," + Ldb.ToString("0.####", CultureInfo.InvariantCulture));
            // Profile of detail 2: x adds up the hb values from hb[11] down to hb[0], while y
            // takes Lnb[10] down to Lnb[0] and then 0; the last x equals the sum of all hb, ≈
            // 1442.5 with the defaults.
            SW.WriteLine("_pline");
            SW.WriteLine("0,0");
            for (int i = Ndel / 2; i > 1; i--)
            {
                SB = SB + hb[i - 1];
                SW.WriteLine(SB.ToString("0.####", CultureInfo.InvariantCulture) + "," + Lnb[i - 2].ToString("0.####", CultureInfo.InvariantCulture));
            }
            SB = SB + hb[0];
            SW.WriteLine(SB.ToString("0.####", CultureInfo.InvariantCulture) + "," + 0);
            SW.WriteLine();
            // The same profile mirrored below the x axis, with the lengths negated.
            SW.WriteLine("_pline");
            SW.WriteLine("0,0");
            SB = 0;
            for (int i = Ndel / 2; i > 1; i--)
            {
                SB = SB + hb[i - 1];
                SW.WriteLine(SB.ToString("0.####", CultureInfo.InvariantCulture) + "," + (-Lnb[i - 2]).ToString("0.####", CultureInfo.InvariantCulture));
            }
            SB = SB + hb[0];
            SW.WriteLine(SB.ToString("0.####", CultureInfo.InvariantCulture) + "," + 0);
            SW.WriteLine();
            // Blank outline from (−Kb, −Ldb/2) to (Lb − Kb, Ldb/2): Lb wide and Ldb tall, centred
            // on the x axis, with the origin Kb from its left edge.
            SW.WriteLine("_rectang");
            SW.WriteLine((-Kb).ToString("0.####", CultureInfo.InvariantCulture) + "," + (-Ldb / 2).ToString("0.####", CultureInfo.InvariantCulture));
            SW.WriteLine((Lb - Kb).ToString("0.####", CultureInfo.InvariantCulture) + "," + (Ldb / 2).ToString("0.####", CultureInfo.InvariantCulture));

            // Zooms so the whole drawing is in view.
            SW.WriteLine("_zoom"); // Масштабирование
            SW.WriteLine("_all");

            SW.WriteLine("_osmode"); // привязка
            // textBoxOsmode accepts digits only, so a plain integer is written.
            SW.WriteLine(textBoxOsmode.Text);
            SW.Flush();
            SW.Close();
            FS.Close();

            MessageBox.Show("Создан файл для построения разверток в Автокаде:\n" +
            Summa1 + "\nв той же папке, где находится файл программы.");
        }
        //Запись результатов в Txt-файл
        private void butTxt_Click(object sender, EventArgs e)
        {
            TxtFile();
        }
        private void TxtFile()
        {
            // Named the same way as the script, with a different prefix and a .txt extension.
            var Summa1 = "Расчет Тройник AlriNia_" + Dta + "x" + Sa + "x" + Dtb + "x" + Sb + "x" + X + "x"
            + Y + "x" + Beta * 180/Math.PI + ".txt";

            var FileW = "\\" + Summa1;
            var path = Application.StartupPath + FileW;

            if (File.Exists(path))
            {
                MessageBox.Show("Файл с результатами расчета существует в той же папке,\n" + "где находится файл программы.");
                return;
            }

            FileStream FS = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            FS.SetLength(0); // Если существует, то обнулим

            StreamWriter SW = new StreamWriter(FS);

            SW.WriteLine("Результаты расчета");
            SW.WriteLine(NameProgr);
            // Unlike the script, numbers in this report use the current culture's decimal
            // separator.
            SW.WriteLine("(расчет проведен " + DateTime.Now.ToLongDateString()
                                                + " в " + DateTime.Now.ToShortTimeString() + ").");
            SW.WriteLine("Все данные в мм, кроме оговоренных дополнительно.");
            SW.WriteLine();
            SW.WriteLine("   Исходные данные:");
            SW.WriteLine();
            SW.WriteLine("Деталь 1, 2:");
            SW.WriteLine("Dta=Dtb="+Dtb.ToString("0.####") + "  Dfa=Dfb="+Dfb.ToString("0.####") 
                               + "  Ga=Gb="+Gb.ToString("0.####") +"  Ha=Hb="+ Hb.ToString("0.####"));
            SW.WriteLine("Sa=" + Sa.ToString("0.####") + "  Sb=" + Sb.ToString("0.####"));
            SW.WriteLine();
            SW.WriteLine("Общие данные:");
            SW.WriteLine("X=" + X.ToString("0.####") + "  Y=" + Y.ToString("0.####")
                + "  Beta=" + Beta*180/Math.PI + ", градусы");
            SW.WriteLine();
            SW.WriteLine("   Расчетные данные:");
            SW.WriteLine();
            SW.WriteLine("Деталь 1:");
            SW.WriteLine("Na=" + Na.ToString("0.##") + "  Lda=" + Lda.ToString("0.##"));
            SW.WriteLine();
            // 13 ordinates with 1-based labels, as in the list box.
            for (int j = 0; j < Ndel / 2 + 1; j++)
                    SW.WriteLine("h" + (j + 1) + "a= " + ha[j].ToString("0.##"));
            SW.WriteLine();
            SW.WriteLine("Заготовка: " + haMax.ToString("0.##") + "х" + Lda.ToString("0.##") + "=" + Fzag1.ToString("0.####") + " (кв.м)");
            SW.WriteLine("Деталь: полная поверхность " + Fdet1.ToString("0.####") + " кв.м;  вес " + Mdet1.ToString("0.####") + " кг.");
            SW.WriteLine();
            SW.WriteLine("Деталь 2:");
            SW.WriteLine("Kb=" + Kb.ToString("0.##"));
            SW.WriteLine();
            // Heights in reverse order, as in ListBoxRezultatDet2.
            for (int j = Ndel / 2; j > 0; j--)
                SW.WriteLine("h" + j + "b=  " + hb[j - 1].ToString("0.##"));
            SW.WriteLine();
            for (int j = 0; j < Ndel / 2 - 1; j++)
                SW.WriteLine("L" + (j + 1) + "b=" + Lnb[j].ToString("0.##"));
            SW.WriteLine();
            SW.WriteLine("Ldb=" + Ldb.ToString("0.##") + "  Lb=" + Lb.ToString("0.##"));
            SW.WriteLine();
            SW.WriteLine("Заготовка: " + Ldb.ToString("0.##") + "х" + Lb.ToString("0.##") + "=" + Fzag2.ToString("0.####") + " (кв.м)");
            SW.WriteLine("Деталь: полная поверхность " + Fdet2.ToString("0.####") + " кв.м;  вес " + Mdet2.ToString("0.####") + " кг.");
            SW.WriteLine();
            SW.WriteLine("Сборка:");
            SW.WriteLine("полная поверхность " + (Fdet1 + Fdet2).ToString("0.####") +
                        " кв.м;  вес " + (Mdet1 + Mdet2).ToString("0.####") + " кг.");
            SW.WriteLine();
            SW.WriteLine("Надеюсь, Вы довольны результатами работы программы. Успехов!");
            SW.WriteLine();
            SW.Flush();
            SW.Close();
            FS.Close();

            MessageBox.Show("Создан файл с результатами расчета:\n" +
            Summa1 + "\nв той же папке, где находится файл программы.");

        }
        //Окно сведений о программе
        private void butAbout_Click(object sender, EventArgs e)
        {
            // Shows program information and terms of use, including a hint that clicking the
            // picture writes the description file through pictureBox1_Click.
            MessageBox.Show(
                            "Программа \n" + NameProgr + ".\n" +
                            "Разработчик: Иван Петров (developer@mail.example).\n" +
                            "Все права на программу принадлежат разработчику.\n" +
                            "Программа бесплатная. Продажа или получение " +
                            "материального\n" +
                            "вознаграждения за распространение программы запрещены.\n" +
                            "Результаты работы программы разрешены для коммерческого\n" +
                            "использования.\n" +
                            "Разработчик постарался сделать все от него зависящее,\n" +
                            "чтобы программа работала правильно и корректно." +
                            " Но имея\n" +
                            "в виду возможные человеческие и технические ошибки,\n" +
                            "разработчик не несет материальной или иной другой ответ-\n" +
                            "ственности за прямой или косвенный ущерб, нанесенный\n" +
                            "использованием данной программы." + "\n\n" +
                            "ВНИМАНИЕ!  Вы можете создать файл описания программы,\n" +
                            "щелкнув (click) по изображению узла или детали.\n" +
                            "Файл появится в той же папке, где расположена программа.\n" +
                            "Приятной работы!"
                          );
        }
        //Окно окончания работы
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        // Shown after the window has already closed.
        MessageBox.Show("Надеюсь, Вы довольны результатами работы программы. Успехов!");
        }
    }
}
