using System;
using System.Drawing;
using System.Windows.Forms;

namespace fRename
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sets properties and wires events on controls that already exist as fields, so it must
        /// run after they are constructed. It must also run only once: every call subscribes the
        /// handlers again, and a second subscription makes setting_update and the mode handlers run
        /// twice per change.
        /// </summary>
        private void InitializeComponentRuleTabs()
        {
            // All seven mode buttons share this group box as parent, which is what makes them
            // mutually exclusive. A button moved to another container could be checked alongside
            // the rest. The Add order only sets z-order; keyboard order follows TabIndex 0 to 6,
            // top to bottom.
            this.groupBoxMode.Controls.Add(this.radioButtonModeTime);
            this.groupBoxMode.Controls.Add(this.radioButtonModeString);
            this.groupBoxMode.Controls.Add(this.radioButtonModeAdd);
            this.groupBoxMode.Controls.Add(this.radioButtonModeReplace);
            this.groupBoxMode.Controls.Add(this.radioButtonModeAll);
            this.groupBoxMode.Controls.Add(this.radioButtonModeExtension);
            this.groupBoxMode.Controls.Add(this.radioButtonModeFileName);
            this.groupBoxMode.Dock = System.Windows.Forms.DockStyle.Fill;
            // The seven radio buttons set no font of their own and inherit this one. If the named
            // family is not installed, the Font constructor substitutes a default family instead
            // of throwing, and the AutoSize buttons resize to fit it. The last argument is the GDI
            // character set.
            this.groupBoxMode.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
            // Dock Fill lets the parent decide the bounds, so Location and Size only record the
            // last layout. This group and tabControl1 both start at y 66 with a top margin of 10.
            // Both end at 330 (66 + 259 + 5 and 66 + 260 + 4), so their top and bottom edges line
            // up.
            this.groupBoxMode.Location = new Point(8, 66);
            this.groupBoxMode.Margin = new Padding(8, 10, 8, 5);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Padding = new Padding(0);
            this.groupBoxMode.Size = new Size(174, 259);
            this.groupBoxMode.TabIndex = 8;
            // A GroupBox never takes focus itself. TabStop false keeps it out of the Tab sequence
            // while its buttons stay in it.
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "変換モード";
            // With AutoSize true, the Size below is recalculated from the text and the inherited
            // font; only Location stays fixed. Rows sit 27 pixels apart (22, 49, … 184): a
            // 21-pixel button plus 6. The seventh button ends at 205, inside the 259-pixel group.
            this.radioButtonModeTime.AutoSize = true;
            this.radioButtonModeTime.Location = new Point(10, 184);
            this.radioButtonModeTime.Name = "radioButtonModeTime";
            this.radioButtonModeTime.Size = new Size(114, 21);
            this.radioButtonModeTime.TabIndex = 6;
            this.radioButtonModeTime.Text = "日時・属性の変換";
            this.radioButtonModeTime.UseVisualStyleBackColor = true;
            // CheckedChanged fires on the button being cleared as well as on the one being set.
            // Switching modes therefore calls two of these handlers, one of them with Checked
            // false. A handler that should act only on selection has to look at Checked itself.
            this.radioButtonModeTime.CheckedChanged += new EventHandler(this.radioButtonModeTime_CheckedChanged);
            this.radioButtonModeString.AutoSize = true;
            this.radioButtonModeString.Location = new Point(10, 157);
            this.radioButtonModeString.Name = "radioButtonModeString";
            this.radioButtonModeString.Size = new Size(114, 21);
            this.radioButtonModeString.TabIndex = 5;
            this.radioButtonModeString.Text = "文字タイプの変換";
            this.radioButtonModeString.UseVisualStyleBackColor = true;
            this.radioButtonModeString.CheckedChanged += new EventHandler(this.radioButtonModeString_CheckedChanged);
            this.radioButtonModeAdd.AutoSize = true;
            this.radioButtonModeAdd.Location = new Point(10, 130);
            this.radioButtonModeAdd.Name = "radioButtonModeAdd";
            this.radioButtonModeAdd.Size = new Size(81, 21);
            this.radioButtonModeAdd.TabIndex = 4;
            this.radioButtonModeAdd.Text = "文字の追加";
            this.radioButtonModeAdd.UseVisualStyleBackColor = true;
            this.radioButtonModeAdd.CheckedChanged += new EventHandler(this.radioButtonModeAdd_CheckedChanged);
            this.radioButtonModeReplace.AutoSize = true;
            this.radioButtonModeReplace.Location = new Point(10, 103);
            this.radioButtonModeReplace.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonModeReplace.Name = "radioButtonModeReplace";
            this.radioButtonModeReplace.Size = new Size(81, 21);
            this.radioButtonModeReplace.TabIndex = 3;
            this.radioButtonModeReplace.Text = "文字の置換";
            this.radioButtonModeReplace.UseVisualStyleBackColor = true;
            this.radioButtonModeReplace.CheckedChanged += new EventHandler(this.radioButtonModeReplace_CheckedChanged);
            this.radioButtonModeAll.AutoSize = true;
            this.radioButtonModeAll.Location = new Point(10, 76);
            this.radioButtonModeAll.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonModeAll.Name = "radioButtonModeAll";
            this.radioButtonModeAll.Size = new Size(158, 21);
            this.radioButtonModeAll.TabIndex = 2;
            this.radioButtonModeAll.Text = "ファイル名と拡張子の変換";
            this.radioButtonModeAll.UseVisualStyleBackColor = true;
            this.radioButtonModeAll.CheckedChanged += new EventHandler(this.radioButtonModeAll_CheckedChanged);
            this.radioButtonModeExtension.AutoSize = true;
            this.radioButtonModeExtension.Location = new Point(10, 49);
            this.radioButtonModeExtension.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonModeExtension.Name = "radioButtonModeExtension";
            this.radioButtonModeExtension.Size = new Size(92, 21);
            this.radioButtonModeExtension.TabIndex = 1;
            this.radioButtonModeExtension.Text = "拡張子の変換";
            this.radioButtonModeExtension.UseVisualStyleBackColor = true;
            this.radioButtonModeExtension.CheckedChanged += new EventHandler(this.radioButtonModeExtension_CheckedChanged);
            this.radioButtonModeFileName.AutoSize = true;
            this.radioButtonModeFileName.Location = new Point(10, 22);
            this.radioButtonModeFileName.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonModeFileName.Name = "radioButtonModeFileName";
            this.radioButtonModeFileName.Size = new Size(114, 21);
            this.radioButtonModeFileName.TabIndex = 0;
            this.radioButtonModeFileName.Text = "ファイル名の変換";
            this.radioButtonModeFileName.UseVisualStyleBackColor = true;
            this.radioButtonModeFileName.CheckedChanged += new EventHandler(this.radioButtonModeFileName_CheckedChanged);
            // Column span is an extended property kept by tableLayoutPanel1; a value of 3 makes
            // the tab control cover three columns of its grid.
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 3);
            // Tabs appear in the order they are added here, not by their TabIndex. For example,
            // tabPageAddition2 has TabIndex 5 but is the third tab. Reorder these Add calls to
            // reorder the tabs.
            this.tabControl1.Controls.Add(this.tabPageBasis);
            this.tabControl1.Controls.Add(this.tabPageAddition1);
            this.tabControl1.Controls.Add(this.tabPageAddition2);
            this.tabControl1.Controls.Add(this.tabPageAddition3);
            this.tabControl1.Controls.Add(this.tabPageString1);
            this.tabControl1.Controls.Add(this.tabPageString2);
            this.tabControl1.Controls.Add(this.tabPageCreateTime);
            this.tabControl1.Controls.Add(this.tabPageUpdateTime);
            this.tabControl1.Controls.Add(this.tabPageTakeTime);
            this.tabControl1.Controls.Add(this.tabPageFileAttribute);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // With SizeMode Fixed, every tab header is exactly 50 by 22 pixels and longer text is
            // clipped. Ten tabs take 500 of the 558-pixel width, so they fit on one row. At twelve
            // tabs (600 pixels) scroll arrows would appear, since Multiline is left false.
            this.tabControl1.ItemSize = new Size(50, 22);
            // x 193 is this group's neighbour summed up: left margin 8 + width 174 + right margin
            // 8 + this control's own left margin 3.
            this.tabControl1.Location = new Point(193, 66);
            this.tabControl1.Margin = new Padding(3, 10, 3, 4);
            this.tabControl1.Name = "tabControl1";
            // Index 0 is tabPageBasis, the first page added above.
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(558, 260);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 9;
            // The Add order here only sets z-order. Tab moves by each control's TabIndex, from 0
            // (label1) to 27 (comboBoxNewString).
            this.tabPageBasis.Controls.Add(this.label17);
            this.tabPageBasis.Controls.Add(this.numericUpDownMaxSubNumber);
            this.tabPageBasis.Controls.Add(this.label15);
            this.tabPageBasis.Controls.Add(this.label4);
            this.tabPageBasis.Controls.Add(this.label12);
            this.tabPageBasis.Controls.Add(this.comboBoxNewString);
            this.tabPageBasis.Controls.Add(this.label9);
            this.tabPageBasis.Controls.Add(this.label10);
            this.tabPageBasis.Controls.Add(this.label11);
            this.tabPageBasis.Controls.Add(this.label8);
            this.tabPageBasis.Controls.Add(this.label7);
            this.tabPageBasis.Controls.Add(this.label6);
            this.tabPageBasis.Controls.Add(this.comboBoxMark);
            this.tabPageBasis.Controls.Add(this.checkBoxUseSubNumber);
            this.tabPageBasis.Controls.Add(this.label5);
            this.tabPageBasis.Controls.Add(this.comboBoxOldString);
            this.tabPageBasis.Controls.Add(this.numericUpDownIncSubNumber);
            this.tabPageBasis.Controls.Add(this.numericUpDownDigitSubNumber);
            this.tabPageBasis.Controls.Add(this.numericUpDownStartSubNumber);
            this.tabPageBasis.Controls.Add(this.numericUpDownIncNumber);
            this.tabPageBasis.Controls.Add(this.numericUpDownDigitNumber);
            this.tabPageBasis.Controls.Add(this.numericUpDownStartNumber);
            this.tabPageBasis.Controls.Add(this.comboBoxExtension);
            this.tabPageBasis.Controls.Add(this.comboBoxFileNameBack);
            this.tabPageBasis.Controls.Add(this.label3);
            this.tabPageBasis.Controls.Add(this.label2);
            this.tabPageBasis.Controls.Add(this.label1);
            this.tabPageBasis.Controls.Add(this.comboBoxFileNameForth);
            // The TabControl computes page bounds from its own size. Width is 558 - 2 × 4 = 550,
            // and height is 260 - 26 - 4 = 230, where 26 is the 22-pixel header plus 4. Every page
            // below repeats these values.
            this.tabPageBasis.Location = new Point(4, 26);
            this.tabPageBasis.Margin = new Padding(3, 4, 3, 4);
            this.tabPageBasis.Name = "tabPageBasis";
            this.tabPageBasis.Padding = new Padding(3, 4, 3, 4);
            this.tabPageBasis.Size = new Size(550, 230);
            this.tabPageBasis.TabIndex = 0;
            this.tabPageBasis.Text = "基本";
            this.tabPageBasis.UseVisualStyleBackColor = true;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(473, 165);
            this.label17.Name = "label17";
            this.label17.Size = new Size(30, 17);
            this.label17.TabIndex = 22;
            this.label17.Text = "個数";
            this.numericUpDownMaxSubNumber.Location = new Point(476, 185);
            // new decimal(int[]) takes the four bit words lo, mid, hi and flags, so {1,0,0,0} is
            // the integer 1 with scale zero. Raising Minimum above the current Value, which starts
            // at 0, also lifts Value to 1.
            this.numericUpDownMaxSubNumber.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownMaxSubNumber.Name = "numericUpDownMaxSubNumber";
            this.numericUpDownMaxSubNumber.Size = new Size(60, 24);
            this.numericUpDownMaxSubNumber.TabIndex = 23;
            this.numericUpDownMaxSubNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // NumericUpDown throws ArgumentOutOfRangeException if Value falls outside
            // Minimum..Maximum, so the limits are set first. Maximum keeps its default of 100
            // here, giving a range of 1 to 100 that starts at 5.
            this.numericUpDownMaxSubNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            // The handler is attached only after Minimum and Value are set, so building the form
            // never calls setting_update from here. Moving this line above them would fire it
            // while later controls in this method are still unconfigured.
            this.numericUpDownMaxSubNumber.ValueChanged += new EventHandler(this.setting_update);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(308, 117);
            this.label15.Name = "label15";
            this.label15.Size = new Size(63, 17);
            this.label15.TabIndex = 14;
            this.label15.Text = "区切マーク";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(473, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "新拡張子";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(7, 165);
            this.label12.Name = "label12";
            this.label12.Size = new Size(74, 17);
            this.label12.TabIndex = 26;
            this.label12.Text = "置換後の文字";
            this.comboBoxNewString.FormattingEnabled = true;
            this.comboBoxNewString.Location = new Point(10, 183);
            this.comboBoxNewString.Name = "comboBoxNewString";
            this.comboBoxNewString.Size = new Size(180, 25);
            this.comboBoxNewString.TabIndex = 27;
            // TextChanged fires on every keystroke and on every list selection, so setting_update
            // runs once per character typed.
            this.comboBoxNewString.TextChanged += new EventHandler(this.setting_update);
            this.label9.AutoSize = true;
            this.label9.Location = new Point(391, 165);
            this.label9.Name = "label9";
            this.label9.Size = new Size(30, 17);
            this.label9.TabIndex = 20;
            this.label9.Text = "増分";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(393, 118);
            this.label10.Name = "label10";
            this.label10.Size = new Size(30, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "桁数";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(391, 70);
            this.label11.Name = "label11";
            this.label11.Size = new Size(74, 17);
            this.label11.TabIndex = 16;
            this.label11.Text = "枝番開始番号";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(202, 164);
            this.label8.Name = "label8";
            this.label8.Size = new Size(30, 17);
            this.label8.TabIndex = 11;
            this.label8.Text = "増分";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(202, 117);
            this.label7.Name = "label7";
            this.label7.Size = new Size(30, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "桁数";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(202, 70);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "連番開始番号";
            this.comboBoxMark.FormattingEnabled = true;
            this.comboBoxMark.Location = new Point(311, 137);
            this.comboBoxMark.Name = "comboBoxMark";
            this.comboBoxMark.Size = new Size(60, 25);
            this.comboBoxMark.TabIndex = 15;
            this.comboBoxMark.TextChanged += new EventHandler(this.setting_update);
            this.checkBoxUseSubNumber.AutoSize = true;
            // Checked and CheckState describe the same state, and whichever is assigned last wins,
            // so the two must agree. Both are set before the handler below is attached, so this
            // default does not call checkBoxUseSubNumber_CheckedChanged during construction.
            this.checkBoxUseSubNumber.Checked = true;
            this.checkBoxUseSubNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseSubNumber.Location = new Point(311, 89);
            this.checkBoxUseSubNumber.Name = "checkBoxUseSubNumber";
            this.checkBoxUseSubNumber.Size = new Size(71, 21);
            this.checkBoxUseSubNumber.TabIndex = 13;
            this.checkBoxUseSubNumber.Text = "枝番追加";
            this.checkBoxUseSubNumber.UseVisualStyleBackColor = true;
            this.checkBoxUseSubNumber.CheckedChanged += new EventHandler(this.checkBoxUseSubNumber_CheckedChanged);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 117);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 17);
            this.label5.TabIndex = 24;
            this.label5.Text = "置換前の文字";
            this.comboBoxOldString.FormattingEnabled = true;
            this.comboBoxOldString.Location = new Point(10, 137);
            this.comboBoxOldString.Name = "comboBoxOldString";
            this.comboBoxOldString.Size = new Size(180, 25);
            this.comboBoxOldString.TabIndex = 25;
            this.comboBoxOldString.TextChanged += new EventHandler(this.setting_update);
            this.numericUpDownIncSubNumber.Location = new Point(394, 185);
            // The sub-number increment ranges from 1 to 10000 and can never be zero.
            this.numericUpDownIncSubNumber.Maximum = new decimal(new int[]
            {
                10000,
                0,
                0,
                0
            });
            this.numericUpDownIncSubNumber.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownIncSubNumber.Name = "numericUpDownIncSubNumber";
            this.numericUpDownIncSubNumber.Size = new Size(60, 24);
            this.numericUpDownIncSubNumber.TabIndex = 21;
            this.numericUpDownIncSubNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownIncSubNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownIncSubNumber.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownDigitSubNumber.Location = new Point(394, 138);
            this.numericUpDownDigitSubNumber.Maximum = new decimal(new int[]
            {
                8,
                0,
                0,
                0
            });
            this.numericUpDownDigitSubNumber.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownDigitSubNumber.Name = "numericUpDownDigitSubNumber";
            this.numericUpDownDigitSubNumber.Size = new Size(60, 24);
            this.numericUpDownDigitSubNumber.TabIndex = 19;
            this.numericUpDownDigitSubNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDigitSubNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownDigitSubNumber.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownStartSubNumber.Location = new Point(394, 90);
            // This uses the same eight-digit ceiling as numericUpDownStartNumber, and with no
            // Minimum it may also start at 0.
            this.numericUpDownStartSubNumber.Maximum = new decimal(new int[]
            {
                99999999,
                0,
                0,
                0
            });
            this.numericUpDownStartSubNumber.Name = "numericUpDownStartSubNumber";
            this.numericUpDownStartSubNumber.Size = new Size(90, 24);
            this.numericUpDownStartSubNumber.TabIndex = 17;
            this.numericUpDownStartSubNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStartSubNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownStartSubNumber.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownIncNumber.Location = new Point(205, 184);
            // The increment ranges from 1 to 10000; Minimum 1 keeps the step from being zero.
            this.numericUpDownIncNumber.Maximum = new decimal(new int[]
            {
                10000,
                0,
                0,
                0
            });
            this.numericUpDownIncNumber.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownIncNumber.Name = "numericUpDownIncNumber";
            this.numericUpDownIncNumber.Size = new Size(60, 24);
            this.numericUpDownIncNumber.TabIndex = 12;
            this.numericUpDownIncNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownIncNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownIncNumber.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownDigitNumber.Location = new Point(205, 137);
            // The digit count ranges from 1 to 8, the same width as the start number's eight-digit
            // ceiling.
            this.numericUpDownDigitNumber.Maximum = new decimal(new int[]
            {
                8,
                0,
                0,
                0
            });
            this.numericUpDownDigitNumber.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownDigitNumber.Name = "numericUpDownDigitNumber";
            this.numericUpDownDigitNumber.Size = new Size(60, 24);
            this.numericUpDownDigitNumber.TabIndex = 10;
            this.numericUpDownDigitNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDigitNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownDigitNumber.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownStartNumber.Location = new Point(205, 90);
            // 99999999 is the largest eight-digit number, matching the digit-count maximum of 8.
            // No Minimum is set, so 0 is allowed. The 90-pixel width, against 60 for the other
            // spinners, leaves room for eight digits.
            this.numericUpDownStartNumber.Maximum = new decimal(new int[]
            {
                99999999,
                0,
                0,
                0
            });
            this.numericUpDownStartNumber.Name = "numericUpDownStartNumber";
            this.numericUpDownStartNumber.Size = new Size(90, 24);
            this.numericUpDownStartNumber.TabIndex = 8;
            this.numericUpDownStartNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStartNumber.Value = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDownStartNumber.ValueChanged += new EventHandler(this.setting_update);
            this.comboBoxExtension.FormattingEnabled = true;
            this.comboBoxExtension.Location = new Point(476, 37);
            this.comboBoxExtension.Name = "comboBoxExtension";
            this.comboBoxExtension.Size = new Size(60, 25);
            this.comboBoxExtension.TabIndex = 6;
            this.comboBoxExtension.TextChanged += new EventHandler(this.setting_update);
            this.comboBoxFileNameBack.FormattingEnabled = true;
            this.comboBoxFileNameBack.Location = new Point(285, 37);
            this.comboBoxFileNameBack.Name = "comboBoxFileNameBack";
            this.comboBoxFileNameBack.Size = new Size(180, 25);
            this.comboBoxFileNameBack.TabIndex = 4;
            this.comboBoxFileNameBack.TextChanged += new EventHandler(this.setting_update);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(282, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "新ファイル名/後";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(205, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "+ 連番 +";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "新ファイル名/前";
            this.comboBoxFileNameForth.FormattingEnabled = true;
            this.comboBoxFileNameForth.Location = new Point(10, 37);
            this.comboBoxFileNameForth.Name = "comboBoxFileNameForth";
            this.comboBoxFileNameForth.Size = new Size(180, 25);
            this.comboBoxFileNameForth.TabIndex = 1;
            this.comboBoxFileNameForth.TextChanged += new EventHandler(this.setting_update);
            this.tabPageAddition1.Controls.Add(this.groupBoxAlphabetSubNumber);
            this.tabPageAddition1.Controls.Add(this.groupBoxAlphabetNumber);
            this.tabPageAddition1.Controls.Add(this.groupBoxInsOldFileName);
            this.tabPageAddition1.Location = new Point(4, 26);
            this.tabPageAddition1.Margin = new Padding(3, 4, 3, 4);
            this.tabPageAddition1.Name = "tabPageAddition1";
            this.tabPageAddition1.Padding = new Padding(3, 4, 3, 4);
            this.tabPageAddition1.Size = new Size(550, 230);
            this.tabPageAddition1.TabIndex = 1;
            this.tabPageAddition1.Text = "拡張1";
            this.tabPageAddition1.UseVisualStyleBackColor = true;
            // The sub-number buttons and the number buttons sit in separate group boxes, so each
            // set gets its own choice. Putting all six in one box would make them exclusive across
            // both sets.
            this.groupBoxAlphabetSubNumber.Controls.Add(this.radioButtonAlphabetSubNumberSmall);
            this.groupBoxAlphabetSubNumber.Controls.Add(this.radioButtonAlphabetSubNumberLarge);
            this.groupBoxAlphabetSubNumber.Controls.Add(this.radioButtonAlphabetSubNumberNon);
            this.groupBoxAlphabetSubNumber.Location = new Point(187, 98);
            this.groupBoxAlphabetSubNumber.Name = "groupBoxAlphabetSubNumber";
            this.groupBoxAlphabetSubNumber.Size = new Size(175, 115);
            this.groupBoxAlphabetSubNumber.TabIndex = 3;
            this.groupBoxAlphabetSubNumber.TabStop = false;
            this.groupBoxAlphabetSubNumber.Text = "アルファベット変換 枝番";
            this.radioButtonAlphabetSubNumberSmall.AutoSize = true;
            this.radioButtonAlphabetSubNumberSmall.Location = new Point(13, 79);
            this.radioButtonAlphabetSubNumberSmall.Name = "radioButtonAlphabetSubNumberSmall";
            this.radioButtonAlphabetSubNumberSmall.Size = new Size(82, 21);
            this.radioButtonAlphabetSubNumberSmall.TabIndex = 2;
            this.radioButtonAlphabetSubNumberSmall.Text = "小文字 abc";
            this.radioButtonAlphabetSubNumberSmall.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetSubNumberSmall.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonAlphabetSubNumberLarge.AutoSize = true;
            this.radioButtonAlphabetSubNumberLarge.Location = new Point(14, 52);
            this.radioButtonAlphabetSubNumberLarge.Name = "radioButtonAlphabetSubNumberLarge";
            this.radioButtonAlphabetSubNumberLarge.Size = new Size(84, 21);
            this.radioButtonAlphabetSubNumberLarge.TabIndex = 1;
            this.radioButtonAlphabetSubNumberLarge.Text = "大文字 ABC";
            this.radioButtonAlphabetSubNumberLarge.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetSubNumberLarge.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonAlphabetSubNumberNon.AutoSize = true;
            // In each of these groups only the "Non" button starts checked, and it is set before
            // its handler is attached, so the defaults do not call setting_update. TabStop true
            // marks the checked button as the one Tab lands on within its group.
            this.radioButtonAlphabetSubNumberNon.Checked = true;
            this.radioButtonAlphabetSubNumberNon.Location = new Point(14, 25);
            this.radioButtonAlphabetSubNumberNon.Name = "radioButtonAlphabetSubNumberNon";
            this.radioButtonAlphabetSubNumberNon.Size = new Size(81, 21);
            this.radioButtonAlphabetSubNumberNon.TabIndex = 0;
            this.radioButtonAlphabetSubNumberNon.TabStop = true;
            this.radioButtonAlphabetSubNumberNon.Text = "変換しない";
            this.radioButtonAlphabetSubNumberNon.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetSubNumberNon.CheckedChanged += new EventHandler(this.setting_update);
            this.groupBoxAlphabetNumber.Controls.Add(this.radioButtonAlphabetNumberSmall);
            this.groupBoxAlphabetNumber.Controls.Add(this.radioButtonAlphabetNumberLarge);
            this.groupBoxAlphabetNumber.Controls.Add(this.radioButtonAlphabetNumberNon);
            // At x 6 and 187 with width 175, the two boxes leave a 6-pixel gap: 6 + 175 + 6 = 187.
            this.groupBoxAlphabetNumber.Location = new Point(6, 98);
            this.groupBoxAlphabetNumber.Name = "groupBoxAlphabetNumber";
            this.groupBoxAlphabetNumber.Size = new Size(175, 115);
            this.groupBoxAlphabetNumber.TabIndex = 2;
            this.groupBoxAlphabetNumber.TabStop = false;
            this.groupBoxAlphabetNumber.Text = "アルファベット変換 連番";
            this.radioButtonAlphabetNumberSmall.AutoSize = true;
            this.radioButtonAlphabetNumberSmall.Location = new Point(14, 77);
            this.radioButtonAlphabetNumberSmall.Name = "radioButtonAlphabetNumberSmall";
            this.radioButtonAlphabetNumberSmall.Size = new Size(82, 21);
            this.radioButtonAlphabetNumberSmall.TabIndex = 2;
            this.radioButtonAlphabetNumberSmall.Text = "小文字 abc";
            this.radioButtonAlphabetNumberSmall.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetNumberSmall.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonAlphabetNumberLarge.AutoSize = true;
            this.radioButtonAlphabetNumberLarge.Location = new Point(14, 50);
            this.radioButtonAlphabetNumberLarge.Name = "radioButtonAlphabetNumberLarge";
            this.radioButtonAlphabetNumberLarge.Size = new Size(84, 21);
            this.radioButtonAlphabetNumberLarge.TabIndex = 1;
            this.radioButtonAlphabetNumberLarge.Text = "大文字 ABC";
            this.radioButtonAlphabetNumberLarge.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetNumberLarge.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonAlphabetNumberNon.AutoSize = true;
            this.radioButtonAlphabetNumberNon.Checked = true;
            this.radioButtonAlphabetNumberNon.Location = new Point(14, 23);
            this.radioButtonAlphabetNumberNon.Name = "radioButtonAlphabetNumberNon";
            this.radioButtonAlphabetNumberNon.Size = new Size(81, 21);
            this.radioButtonAlphabetNumberNon.TabIndex = 0;
            this.radioButtonAlphabetNumberNon.TabStop = true;
            this.radioButtonAlphabetNumberNon.Text = "変換しない";
            this.radioButtonAlphabetNumberNon.UseVisualStyleBackColor = true;
            this.radioButtonAlphabetNumberNon.CheckedChanged += new EventHandler(this.setting_update);
            // All seven insertion places share one box, so only one can be chosen at a time;
            // radioButtonInsNon is the default.
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsNon);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsExtension);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsNewFileNameBack);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsSubNumber);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsMark);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsNumber);
            this.groupBoxInsOldFileName.Controls.Add(this.radioButtonInsNewFileNameForth);
            this.groupBoxInsOldFileName.Location = new Point(6, 7);
            this.groupBoxInsOldFileName.Name = "groupBoxInsOldFileName";
            // Width 538 at x 6 leaves 6 pixels free on each side of the 550-pixel page.
            this.groupBoxInsOldFileName.Size = new Size(538, 85);
            this.groupBoxInsOldFileName.TabIndex = 1;
            this.groupBoxInsOldFileName.TabStop = false;
            this.groupBoxInsOldFileName.Text = "元のファイル名を挿入する位置の設定";
            this.radioButtonInsNon.AutoSize = true;
            this.radioButtonInsNon.Checked = true;
            this.radioButtonInsNon.Location = new Point(14, 23);
            this.radioButtonInsNon.Name = "radioButtonInsNon";
            this.radioButtonInsNon.Size = new Size(81, 21);
            this.radioButtonInsNon.TabIndex = 0;
            this.radioButtonInsNon.TabStop = true;
            this.radioButtonInsNon.Text = "設定しない";
            this.radioButtonInsNon.UseVisualStyleBackColor = true;
            this.radioButtonInsNon.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsExtension.AutoSize = true;
            this.radioButtonInsExtension.Location = new Point(437, 50);
            this.radioButtonInsExtension.Name = "radioButtonInsExtension";
            this.radioButtonInsExtension.Size = new Size(59, 21);
            this.radioButtonInsExtension.TabIndex = 6;
            this.radioButtonInsExtension.Text = "拡張子";
            this.radioButtonInsExtension.UseVisualStyleBackColor = true;
            this.radioButtonInsExtension.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsNewFileNameBack.AutoSize = true;
            this.radioButtonInsNewFileNameBack.Location = new Point(323, 50);
            this.radioButtonInsNewFileNameBack.Name = "radioButtonInsNewFileNameBack";
            this.radioButtonInsNewFileNameBack.Size = new Size(108, 21);
            this.radioButtonInsNewFileNameBack.TabIndex = 5;
            this.radioButtonInsNewFileNameBack.Text = "新ファイル名/後";
            this.radioButtonInsNewFileNameBack.UseVisualStyleBackColor = true;
            this.radioButtonInsNewFileNameBack.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsSubNumber.AutoSize = true;
            this.radioButtonInsSubNumber.Location = new Point(269, 50);
            this.radioButtonInsSubNumber.Name = "radioButtonInsSubNumber";
            this.radioButtonInsSubNumber.Size = new Size(48, 21);
            this.radioButtonInsSubNumber.TabIndex = 4;
            this.radioButtonInsSubNumber.Text = "枝番";
            this.radioButtonInsSubNumber.UseVisualStyleBackColor = true;
            this.radioButtonInsSubNumber.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsMark.AutoSize = true;
            this.radioButtonInsMark.Location = new Point(182, 50);
            this.radioButtonInsMark.Name = "radioButtonInsMark";
            this.radioButtonInsMark.Size = new Size(81, 21);
            this.radioButtonInsMark.TabIndex = 3;
            this.radioButtonInsMark.Text = "区切マーク";
            this.radioButtonInsMark.UseVisualStyleBackColor = true;
            this.radioButtonInsMark.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsNumber.AutoSize = true;
            this.radioButtonInsNumber.Location = new Point(128, 50);
            this.radioButtonInsNumber.Name = "radioButtonInsNumber";
            this.radioButtonInsNumber.Size = new Size(48, 21);
            this.radioButtonInsNumber.TabIndex = 2;
            this.radioButtonInsNumber.Text = "連番";
            this.radioButtonInsNumber.UseVisualStyleBackColor = true;
            this.radioButtonInsNumber.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonInsNewFileNameForth.AutoSize = true;
            this.radioButtonInsNewFileNameForth.Location = new Point(14, 50);
            this.radioButtonInsNewFileNameForth.Name = "radioButtonInsNewFileNameForth";
            this.radioButtonInsNewFileNameForth.Size = new Size(108, 21);
            this.radioButtonInsNewFileNameForth.TabIndex = 1;
            this.radioButtonInsNewFileNameForth.Text = "新ファイル名/前";
            this.radioButtonInsNewFileNameForth.UseVisualStyleBackColor = true;
            this.radioButtonInsNewFileNameForth.CheckedChanged += new EventHandler(this.setting_update);
            this.tabPageAddition2.Controls.Add(this.groupBoxGroupOption);
            this.tabPageAddition2.Controls.Add(this.groupBoxGroupMode);
            this.tabPageAddition2.Location = new Point(4, 26);
            this.tabPageAddition2.Name = "tabPageAddition2";
            this.tabPageAddition2.Padding = new Padding(3);
            this.tabPageAddition2.Size = new Size(550, 230);
            this.tabPageAddition2.TabIndex = 5;
            this.tabPageAddition2.Text = "拡張2";
            this.tabPageAddition2.UseVisualStyleBackColor = true;
            this.groupBoxGroupOption.Controls.Add(this.checkBoxGroupSelect);
            this.groupBoxGroupOption.Location = new Point(6, 72);
            this.groupBoxGroupOption.Name = "groupBoxGroupOption";
            this.groupBoxGroupOption.Size = new Size(285, 60);
            this.groupBoxGroupOption.TabIndex = 6;
            this.groupBoxGroupOption.TabStop = false;
            this.groupBoxGroupOption.Text = "オプション";
            this.checkBoxGroupSelect.AutoSize = true;
            this.checkBoxGroupSelect.Location = new Point(14, 25);
            this.checkBoxGroupSelect.Name = "checkBoxGroupSelect";
            this.checkBoxGroupSelect.Size = new Size(258, 21);
            this.checkBoxGroupSelect.TabIndex = 0;
            this.checkBoxGroupSelect.Text = "同じグループのファイルをまとめて選択する。";
            this.checkBoxGroupSelect.UseVisualStyleBackColor = true;
            this.groupBoxGroupMode.Controls.Add(this.checkBoxGroupMode);
            this.groupBoxGroupMode.Location = new Point(6, 6);
            this.groupBoxGroupMode.Name = "groupBoxGroupMode";
            this.groupBoxGroupMode.Size = new Size(538, 60);
            this.groupBoxGroupMode.TabIndex = 6;
            this.groupBoxGroupMode.TabStop = false;
            this.groupBoxGroupMode.Text = "グループ設定";
            this.checkBoxGroupMode.AutoSize = true;
            this.checkBoxGroupMode.Location = new Point(14, 25);
            this.checkBoxGroupMode.Name = "checkBoxGroupMode";
            this.checkBoxGroupMode.Size = new Size(368, 21);
            this.checkBoxGroupMode.TabIndex = 5;
            this.checkBoxGroupMode.Text = "拡張子以外が同じ名前のファイルをグループ化して連番を付番する。";
            this.checkBoxGroupMode.UseVisualStyleBackColor = true;
            // Group mode also wires its own handler instead of setting_update.
            this.checkBoxGroupMode.CheckedChanged += new EventHandler(this.checkBoxGroupMode_CheckedChanged);
            this.tabPageAddition3.Controls.Add(this.groupBoxDelete);
            this.tabPageAddition3.Controls.Add(this.groupBoxInsert);
            this.tabPageAddition3.Controls.Add(this.groupBoxReplace);
            this.tabPageAddition3.Location = new Point(4, 26);
            this.tabPageAddition3.Name = "tabPageAddition3";
            this.tabPageAddition3.Padding = new Padding(3);
            this.tabPageAddition3.Size = new Size(550, 230);
            this.tabPageAddition3.TabIndex = 6;
            this.tabPageAddition3.Text = "拡張3";
            this.tabPageAddition3.UseVisualStyleBackColor = true;
            this.groupBoxDelete.Controls.Add(this.numericUpDownDeleteSize);
            this.groupBoxDelete.Controls.Add(this.label27);
            this.groupBoxDelete.Controls.Add(this.label26);
            this.groupBoxDelete.Controls.Add(this.checkBoxDelete);
            this.groupBoxDelete.Controls.Add(this.label22);
            this.groupBoxDelete.Controls.Add(this.numericUpDownDeletePos);
            // The three boxes on this page are 175 wide at x 6, 187 and 368, each 6 pixels apart.
            // The last ends at 543, inside the 550-pixel page.
            this.groupBoxDelete.Location = new Point(368, 6);
            this.groupBoxDelete.Name = "groupBoxDelete";
            this.groupBoxDelete.Size = new Size(175, 195);
            this.groupBoxDelete.TabIndex = 9;
            this.groupBoxDelete.TabStop = false;
            this.numericUpDownDeleteSize.Location = new Point(109, 106);
            this.numericUpDownDeleteSize.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0
            });
            // The size ranges from 1 to 50, so at least one character is always covered. Value 1
            // is assigned only after both limits exist.
            this.numericUpDownDeleteSize.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownDeleteSize.Name = "numericUpDownDeleteSize";
            this.numericUpDownDeleteSize.Size = new Size(60, 24);
            this.numericUpDownDeleteSize.TabIndex = 5;
            this.numericUpDownDeleteSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDeleteSize.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownDeleteSize.ValueChanged += new EventHandler(this.setting_update);
            this.label27.AutoSize = true;
            this.label27.Location = new Point(8, 108);
            this.label27.Name = "label27";
            this.label27.Size = new Size(85, 17);
            this.label27.TabIndex = 4;
            this.label27.Text = "削除する文字数";
            this.label26.AutoSize = true;
            this.label26.Location = new Point(8, 78);
            this.label26.Name = "label26";
            this.label26.Size = new Size(118, 17);
            this.label26.TabIndex = 3;
            this.label26.Text = "（先頭からの文字数）";
            this.checkBoxDelete.AutoSize = true;
            this.checkBoxDelete.Location = new Point(12, 18);
            this.checkBoxDelete.Name = "checkBoxDelete";
            this.checkBoxDelete.Size = new Size(97, 21);
            this.checkBoxDelete.TabIndex = 0;
            this.checkBoxDelete.Text = "位置指定 削除";
            this.checkBoxDelete.UseVisualStyleBackColor = true;
            // Each positional option wires its own CheckedChanged handler here instead of
            // setting_update.
            this.checkBoxDelete.CheckedChanged += new EventHandler(this.checkBoxDelete_CheckedChanged);
            this.label22.AutoSize = true;
            this.label22.Location = new Point(8, 51);
            this.label22.Name = "label22";
            this.label22.Size = new Size(74, 17);
            this.label22.TabIndex = 1;
            this.label22.Text = "削除開始位置";
            this.numericUpDownDeletePos.Location = new Point(109, 47);
            // The position ranges from 0 to 50, counted from the start of the name as the label
            // says. No Minimum or Value is set, so it starts at 0.
            this.numericUpDownDeletePos.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0
            });
            this.numericUpDownDeletePos.Name = "numericUpDownDeletePos";
            this.numericUpDownDeletePos.Size = new Size(60, 24);
            this.numericUpDownDeletePos.TabIndex = 2;
            this.numericUpDownDeletePos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDeletePos.ValueChanged += new EventHandler(this.setting_update);
            this.groupBoxInsert.Controls.Add(this.label25);
            this.groupBoxInsert.Controls.Add(this.checkBoxInsert);
            this.groupBoxInsert.Controls.Add(this.comboBoxInsert);
            this.groupBoxInsert.Controls.Add(this.label20);
            this.groupBoxInsert.Controls.Add(this.label21);
            this.groupBoxInsert.Controls.Add(this.numericUpDownInsertPos);
            this.groupBoxInsert.Location = new Point(187, 6);
            this.groupBoxInsert.Name = "groupBoxInsert";
            this.groupBoxInsert.Size = new Size(175, 195);
            this.groupBoxInsert.TabIndex = 8;
            this.groupBoxInsert.TabStop = false;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(8, 80);
            this.label25.Name = "label25";
            this.label25.Size = new Size(118, 17);
            this.label25.TabIndex = 3;
            this.label25.Text = "（先頭からの文字数）";
            this.checkBoxInsert.AutoSize = true;
            this.checkBoxInsert.Location = new Point(12, 18);
            this.checkBoxInsert.Name = "checkBoxInsert";
            this.checkBoxInsert.Size = new Size(97, 21);
            this.checkBoxInsert.TabIndex = 0;
            this.checkBoxInsert.Text = "位置指定 挿入";
            this.checkBoxInsert.UseVisualStyleBackColor = true;
            this.checkBoxInsert.CheckedChanged += new EventHandler(this.checkBoxInsert_CheckedChanged);
            this.comboBoxInsert.FormattingEnabled = true;
            this.comboBoxInsert.Location = new Point(8, 160);
            this.comboBoxInsert.Name = "comboBoxInsert";
            this.comboBoxInsert.Size = new Size(158, 25);
            this.comboBoxInsert.TabIndex = 5;
            this.comboBoxInsert.TextChanged += new EventHandler(this.setting_update);
            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 49);
            this.label20.Name = "label20";
            this.label20.Size = new Size(74, 17);
            this.label20.TabIndex = 1;
            this.label20.Text = "挿入開始位置";
            this.label21.AutoSize = true;
            this.label21.Location = new Point(8, 138);
            this.label21.Name = "label21";
            this.label21.Size = new Size(85, 17);
            this.label21.TabIndex = 4;
            this.label21.Text = "挿入する文字列";
            this.numericUpDownInsertPos.Location = new Point(109, 47);
            this.numericUpDownInsertPos.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0
            });
            this.numericUpDownInsertPos.Name = "numericUpDownInsertPos";
            this.numericUpDownInsertPos.Size = new Size(60, 24);
            this.numericUpDownInsertPos.TabIndex = 2;
            this.numericUpDownInsertPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownInsertPos.ValueChanged += new EventHandler(this.setting_update);
            this.groupBoxReplace.Controls.Add(this.label24);
            this.groupBoxReplace.Controls.Add(this.checkBoxReplace);
            this.groupBoxReplace.Controls.Add(this.comboBoxReplace);
            this.groupBoxReplace.Controls.Add(this.label16);
            this.groupBoxReplace.Controls.Add(this.label19);
            this.groupBoxReplace.Controls.Add(this.numericUpDownReplacePos);
            this.groupBoxReplace.Controls.Add(this.numericUpDownReplaceSize);
            this.groupBoxReplace.Controls.Add(this.label18);
            this.groupBoxReplace.Location = new Point(6, 6);
            this.groupBoxReplace.Name = "groupBoxReplace";
            this.groupBoxReplace.Size = new Size(175, 195);
            this.groupBoxReplace.TabIndex = 7;
            this.groupBoxReplace.TabStop = false;
            this.label24.AutoSize = true;
            this.label24.Location = new Point(8, 78);
            this.label24.Name = "label24";
            this.label24.Size = new Size(118, 17);
            this.label24.TabIndex = 3;
            this.label24.Text = "（先頭からの文字数）";
            this.checkBoxReplace.AutoSize = true;
            this.checkBoxReplace.Location = new Point(12, 18);
            this.checkBoxReplace.Name = "checkBoxReplace";
            this.checkBoxReplace.Size = new Size(97, 21);
            this.checkBoxReplace.TabIndex = 0;
            this.checkBoxReplace.Text = "位置指定 置換";
            this.checkBoxReplace.UseVisualStyleBackColor = true;
            this.checkBoxReplace.CheckedChanged += new EventHandler(this.checkBoxReplace_CheckedChanged);
            this.comboBoxReplace.FormattingEnabled = true;
            this.comboBoxReplace.Location = new Point(8, 160);
            this.comboBoxReplace.Name = "comboBoxReplace";
            this.comboBoxReplace.Size = new Size(158, 25);
            this.comboBoxReplace.TabIndex = 7;
            this.comboBoxReplace.TextChanged += new EventHandler(this.setting_update);
            this.label16.AutoSize = true;
            this.label16.Location = new Point(8, 49);
            this.label16.Name = "label16";
            this.label16.Size = new Size(74, 17);
            this.label16.TabIndex = 1;
            this.label16.Text = "置換開始位置";
            this.label19.AutoSize = true;
            this.label19.Location = new Point(8, 138);
            this.label19.Name = "label19";
            this.label19.Size = new Size(85, 17);
            this.label19.TabIndex = 6;
            this.label19.Text = "置換する文字列";
            this.numericUpDownReplacePos.Location = new Point(109, 47);
            this.numericUpDownReplacePos.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0
            });
            this.numericUpDownReplacePos.Name = "numericUpDownReplacePos";
            this.numericUpDownReplacePos.Size = new Size(60, 24);
            this.numericUpDownReplacePos.TabIndex = 2;
            this.numericUpDownReplacePos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownReplacePos.ValueChanged += new EventHandler(this.setting_update);
            this.numericUpDownReplaceSize.Location = new Point(109, 106);
            this.numericUpDownReplaceSize.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0
            });
            this.numericUpDownReplaceSize.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownReplaceSize.Name = "numericUpDownReplaceSize";
            this.numericUpDownReplaceSize.Size = new Size(60, 24);
            this.numericUpDownReplaceSize.TabIndex = 5;
            this.numericUpDownReplaceSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownReplaceSize.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDownReplaceSize.ValueChanged += new EventHandler(this.setting_update);
            this.label18.AutoSize = true;
            this.label18.Location = new Point(8, 108);
            this.label18.Name = "label18";
            this.label18.Size = new Size(85, 17);
            this.label18.TabIndex = 4;
            this.label18.Text = "置換する文字数";
            this.tabPageString1.Controls.Add(this.groupBoxStringExtension);
            this.tabPageString1.Controls.Add(this.groupBoxStringFileName);
            this.tabPageString1.Location = new Point(4, 26);
            this.tabPageString1.Name = "tabPageString1";
            this.tabPageString1.Padding = new Padding(3);
            this.tabPageString1.Size = new Size(550, 230);
            this.tabPageString1.TabIndex = 4;
            this.tabPageString1.Text = "文字1";
            this.tabPageString1.UseVisualStyleBackColor = true;
            // The file name and the extension use separate boxes, so each gets its own case
            // choice.
            this.groupBoxStringExtension.Controls.Add(this.radioButtonStringExtensionLargeFirst);
            this.groupBoxStringExtension.Controls.Add(this.radioButtonStringExtensionSmall);
            this.groupBoxStringExtension.Controls.Add(this.radioButtonStringExtensionLarge);
            this.groupBoxStringExtension.Controls.Add(this.radioButtonStringExtensionNon);
            this.groupBoxStringExtension.Location = new Point(229, 6);
            this.groupBoxStringExtension.Name = "groupBoxStringExtension";
            this.groupBoxStringExtension.Size = new Size(217, 140);
            this.groupBoxStringExtension.TabIndex = 1;
            this.groupBoxStringExtension.TabStop = false;
            this.groupBoxStringExtension.Text = "拡張子の文字変換";
            this.radioButtonStringExtensionLargeFirst.AutoSize = true;
            this.radioButtonStringExtensionLargeFirst.Location = new Point(15, 104);
            this.radioButtonStringExtensionLargeFirst.Name = "radioButtonStringExtensionLargeFirst";
            this.radioButtonStringExtensionLargeFirst.Size = new Size(180, 21);
            this.radioButtonStringExtensionLargeFirst.TabIndex = 3;
            this.radioButtonStringExtensionLargeFirst.Text = "最初の１文字だけ大文字に変換";
            this.radioButtonStringExtensionLargeFirst.UseVisualStyleBackColor = true;
            this.radioButtonStringExtensionLargeFirst.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringExtensionSmall.AutoSize = true;
            this.radioButtonStringExtensionSmall.Location = new Point(15, 77);
            this.radioButtonStringExtensionSmall.Name = "radioButtonStringExtensionSmall";
            this.radioButtonStringExtensionSmall.Size = new Size(92, 21);
            this.radioButtonStringExtensionSmall.TabIndex = 2;
            this.radioButtonStringExtensionSmall.Text = "小文字に変換";
            this.radioButtonStringExtensionSmall.UseVisualStyleBackColor = true;
            this.radioButtonStringExtensionSmall.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringExtensionLarge.AutoSize = true;
            this.radioButtonStringExtensionLarge.Location = new Point(15, 50);
            this.radioButtonStringExtensionLarge.Name = "radioButtonStringExtensionLarge";
            this.radioButtonStringExtensionLarge.Size = new Size(92, 21);
            this.radioButtonStringExtensionLarge.TabIndex = 1;
            this.radioButtonStringExtensionLarge.Text = "大文字に変換";
            this.radioButtonStringExtensionLarge.UseVisualStyleBackColor = true;
            this.radioButtonStringExtensionLarge.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringExtensionNon.AutoSize = true;
            this.radioButtonStringExtensionNon.Checked = true;
            this.radioButtonStringExtensionNon.Location = new Point(15, 23);
            this.radioButtonStringExtensionNon.Name = "radioButtonStringExtensionNon";
            this.radioButtonStringExtensionNon.Size = new Size(81, 21);
            this.radioButtonStringExtensionNon.TabIndex = 0;
            this.radioButtonStringExtensionNon.TabStop = true;
            this.radioButtonStringExtensionNon.Text = "変換しない";
            this.radioButtonStringExtensionNon.UseVisualStyleBackColor = true;
            this.radioButtonStringExtensionNon.CheckedChanged += new EventHandler(this.setting_update);
            this.groupBoxStringFileName.Controls.Add(this.radioButtonStringFileNameLargeFirst);
            this.groupBoxStringFileName.Controls.Add(this.radioButtonStringFileNameSmall);
            this.groupBoxStringFileName.Controls.Add(this.radioButtonStringFileNameLarge);
            this.groupBoxStringFileName.Controls.Add(this.radioButtonStringFileNameNon);
            this.groupBoxStringFileName.Location = new Point(6, 6);
            this.groupBoxStringFileName.Name = "groupBoxStringFileName";
            this.groupBoxStringFileName.Size = new Size(217, 140);
            this.groupBoxStringFileName.TabIndex = 0;
            this.groupBoxStringFileName.TabStop = false;
            this.groupBoxStringFileName.Text = "ファイル名の文字変換";
            this.radioButtonStringFileNameLargeFirst.AutoSize = true;
            this.radioButtonStringFileNameLargeFirst.Location = new Point(15, 104);
            this.radioButtonStringFileNameLargeFirst.Name = "radioButtonStringFileNameLargeFirst";
            this.radioButtonStringFileNameLargeFirst.Size = new Size(180, 21);
            this.radioButtonStringFileNameLargeFirst.TabIndex = 3;
            this.radioButtonStringFileNameLargeFirst.Text = "最初の１文字だけ大文字に変換";
            this.radioButtonStringFileNameLargeFirst.UseVisualStyleBackColor = true;
            this.radioButtonStringFileNameLargeFirst.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringFileNameSmall.AutoSize = true;
            this.radioButtonStringFileNameSmall.Location = new Point(15, 77);
            this.radioButtonStringFileNameSmall.Name = "radioButtonStringFileNameSmall";
            this.radioButtonStringFileNameSmall.Size = new Size(92, 21);
            this.radioButtonStringFileNameSmall.TabIndex = 2;
            this.radioButtonStringFileNameSmall.Text = "小文字に変換";
            this.radioButtonStringFileNameSmall.UseVisualStyleBackColor = true;
            this.radioButtonStringFileNameSmall.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringFileNameLarge.AutoSize = true;
            this.radioButtonStringFileNameLarge.Location = new Point(15, 50);
            this.radioButtonStringFileNameLarge.Name = "radioButtonStringFileNameLarge";
            this.radioButtonStringFileNameLarge.Size = new Size(92, 21);
            this.radioButtonStringFileNameLarge.TabIndex = 1;
            this.radioButtonStringFileNameLarge.Text = "大文字に変換";
            this.radioButtonStringFileNameLarge.UseVisualStyleBackColor = true;
            this.radioButtonStringFileNameLarge.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringFileNameNon.AutoSize = true;
            this.radioButtonStringFileNameNon.Checked = true;
            this.radioButtonStringFileNameNon.Location = new Point(15, 23);
            this.radioButtonStringFileNameNon.Name = "radioButtonStringFileNameNon";
            this.radioButtonStringFileNameNon.Size = new Size(81, 21);
            this.radioButtonStringFileNameNon.TabIndex = 0;
            this.radioButtonStringFileNameNon.TabStop = true;
            this.radioButtonStringFileNameNon.Text = "変換しない";
            this.radioButtonStringFileNameNon.UseVisualStyleBackColor = true;
            this.radioButtonStringFileNameNon.CheckedChanged += new EventHandler(this.setting_update);
            this.tabPageString2.Controls.Add(this.groupBoxStringType);
            this.tabPageString2.Controls.Add(this.groupBoxStringSize);
            this.tabPageString2.Location = new Point(4, 26);
            this.tabPageString2.Name = "tabPageString2";
            this.tabPageString2.Padding = new Padding(3);
            this.tabPageString2.Size = new Size(550, 230);
            this.tabPageString2.TabIndex = 7;
            this.tabPageString2.Text = "文字2";
            this.tabPageString2.UseVisualStyleBackColor = true;
            this.groupBoxStringType.Controls.Add(this.radioButtonStringTypeKatakana);
            this.groupBoxStringType.Controls.Add(this.radioButtonStringTypeHiragana);
            this.groupBoxStringType.Controls.Add(this.radioButtonStringTypeNon);
            this.groupBoxStringType.Location = new Point(229, 6);
            this.groupBoxStringType.Name = "groupBoxStringType";
            this.groupBoxStringType.Size = new Size(217, 115);
            this.groupBoxStringType.TabIndex = 2;
            this.groupBoxStringType.TabStop = false;
            this.groupBoxStringType.Text = "ファイル名のかな変換";
            this.radioButtonStringTypeKatakana.AutoSize = true;
            this.radioButtonStringTypeKatakana.Location = new Point(15, 77);
            this.radioButtonStringTypeKatakana.Name = "radioButtonStringTypeKatakana";
            this.radioButtonStringTypeKatakana.Size = new Size(103, 21);
            this.radioButtonStringTypeKatakana.TabIndex = 2;
            this.radioButtonStringTypeKatakana.Text = "カタカナに変換";
            this.radioButtonStringTypeKatakana.UseVisualStyleBackColor = true;
            this.radioButtonStringTypeKatakana.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringTypeHiragana.AutoSize = true;
            this.radioButtonStringTypeHiragana.Location = new Point(15, 50);
            this.radioButtonStringTypeHiragana.Name = "radioButtonStringTypeHiragana";
            this.radioButtonStringTypeHiragana.Size = new Size(103, 21);
            this.radioButtonStringTypeHiragana.TabIndex = 1;
            this.radioButtonStringTypeHiragana.Text = "ひらがなに変換";
            this.radioButtonStringTypeHiragana.UseVisualStyleBackColor = true;
            this.radioButtonStringTypeHiragana.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringTypeNon.AutoSize = true;
            this.radioButtonStringTypeNon.Checked = true;
            this.radioButtonStringTypeNon.Location = new Point(15, 23);
            this.radioButtonStringTypeNon.Name = "radioButtonStringTypeNon";
            this.radioButtonStringTypeNon.Size = new Size(81, 21);
            this.radioButtonStringTypeNon.TabIndex = 0;
            this.radioButtonStringTypeNon.TabStop = true;
            this.radioButtonStringTypeNon.Text = "変換しない";
            this.radioButtonStringTypeNon.UseVisualStyleBackColor = true;
            this.radioButtonStringTypeNon.CheckedChanged += new EventHandler(this.setting_update);
            // Size and kana are separate boxes, so a width choice and a kana choice can be
            // combined.
            this.groupBoxStringSize.Controls.Add(this.radioButtonStringSizeHankaku);
            this.groupBoxStringSize.Controls.Add(this.radioButtonStringSizeZenkaku);
            this.groupBoxStringSize.Controls.Add(this.radioButtonStringSizeNon);
            this.groupBoxStringSize.Location = new Point(6, 6);
            this.groupBoxStringSize.Name = "groupBoxStringSize";
            this.groupBoxStringSize.Size = new Size(217, 115);
            this.groupBoxStringSize.TabIndex = 1;
            this.groupBoxStringSize.TabStop = false;
            this.groupBoxStringSize.Text = "ファイル名のサイズ変換";
            this.radioButtonStringSizeHankaku.AutoSize = true;
            this.radioButtonStringSizeHankaku.Location = new Point(15, 77);
            this.radioButtonStringSizeHankaku.Name = "radioButtonStringSizeHankaku";
            this.radioButtonStringSizeHankaku.Size = new Size(81, 21);
            this.radioButtonStringSizeHankaku.TabIndex = 2;
            this.radioButtonStringSizeHankaku.Text = "半角に変換";
            this.radioButtonStringSizeHankaku.UseVisualStyleBackColor = true;
            this.radioButtonStringSizeHankaku.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringSizeZenkaku.AutoSize = true;
            this.radioButtonStringSizeZenkaku.Location = new Point(15, 50);
            this.radioButtonStringSizeZenkaku.Name = "radioButtonStringSizeZenkaku";
            this.radioButtonStringSizeZenkaku.Size = new Size(81, 21);
            this.radioButtonStringSizeZenkaku.TabIndex = 1;
            this.radioButtonStringSizeZenkaku.Text = "全角に変換";
            this.radioButtonStringSizeZenkaku.UseVisualStyleBackColor = true;
            this.radioButtonStringSizeZenkaku.CheckedChanged += new EventHandler(this.setting_update);
            this.radioButtonStringSizeNon.AutoSize = true;
            this.radioButtonStringSizeNon.Checked = true;
            this.radioButtonStringSizeNon.Location = new Point(15, 23);
            this.radioButtonStringSizeNon.Name = "radioButtonStringSizeNon";
            this.radioButtonStringSizeNon.Size = new Size(81, 21);
            this.radioButtonStringSizeNon.TabIndex = 0;
            this.radioButtonStringSizeNon.TabStop = true;
            this.radioButtonStringSizeNon.Text = "変換しない";
            this.radioButtonStringSizeNon.UseVisualStyleBackColor = true;
            this.radioButtonStringSizeNon.CheckedChanged += new EventHandler(this.setting_update);
            this.tabPageCreateTime.Controls.Add(this.groupBoxCreateShiftTime);
            this.tabPageCreateTime.Controls.Add(this.groupBoxCreateTime);
            this.tabPageCreateTime.Controls.Add(this.groupBoxCreateCalendar);
            this.tabPageCreateTime.Location = new Point(4, 26);
            this.tabPageCreateTime.Name = "tabPageCreateTime";
            this.tabPageCreateTime.Padding = new Padding(3);
            this.tabPageCreateTime.Size = new Size(550, 230);
            this.tabPageCreateTime.TabIndex = 2;
            this.tabPageCreateTime.Text = "作成日";
            this.tabPageCreateTime.UseVisualStyleBackColor = true;
            this.groupBoxCreateShiftTime.Controls.Add(this.numericUpDownCreateShiftSecond);
            this.groupBoxCreateShiftTime.Controls.Add(this.label31);
            this.groupBoxCreateShiftTime.Controls.Add(this.buttonCreateShiftTimeClear);
        }
    }
}
