/*
 * Configures the date-time tabs for creation, update and capture time, the file-attribute tab, the
 * source and destination folder row, and the file dialogs of the main window. It then sets the
 * form's own properties and ends initialization and layout suspension for the form and its
 * containers. Each date tab pairs a group of mode radio buttons with a calendar group and a
 * time-shift group. Radio changes go to one handler per tab, while pickers, spin boxes and the
 * ON/OFF switches all report to the shared setting_update handler, and every button has a click
 * handler of its own. Handlers are attached only after each control's initial values are set, so
 * setting those values here raises none of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fRename
{
    public partial class FormMain
    {
        /// <summary>
        /// Sets properties, adds children and subscribes events, but never constructs a control.
        /// Every field it touches must therefore already hold an instance, or the first member
        /// access on it throws NullReferenceException.
        /// </summary>
        private void InitializeComponentDateTabsAndFolders()
        {
            // The resource manager is keyed to the FormMain type, so GetObject reads entries from
            // the form's own resources. In this method it is used only to load the window icon
            // near the end.
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

            // ----------------------------------------
            //  作成日時
            // ----------------------------------------

            groupBoxCreateShiftTime.Controls.Add(this.numericUpDownCreateShiftMinutes);
            groupBoxCreateShiftTime.Controls.Add(this.label29);
            groupBoxCreateShiftTime.Controls.Add(this.numericUpDownCreateShiftTime);
            groupBoxCreateShiftTime.Controls.Add(this.label28);
            // The shift group sits in the right column below the calendar group. Its Y of 135 plus
            // height 89 ends at 224, the same bottom edge as the mode group on the left (6 + 218 =
            // 224).
            groupBoxCreateShiftTime.Location = new System.Drawing.Point(250, 135);
            groupBoxCreateShiftTime.Name = "groupBoxCreateShiftTime";
            groupBoxCreateShiftTime.Size = new System.Drawing.Size(294, 89);
            groupBoxCreateShiftTime.TabIndex = 2;
            // TabStop false keeps keyboard focus moving through the group's children instead of
            // stopping on the frame itself.
            groupBoxCreateShiftTime.TabStop = false;
            // The caption means time shift. Across the row, the labels 時, 分 and 秒 (hours, minutes,
            // seconds) each stand to the left of their spin box.
            groupBoxCreateShiftTime.Text = "時間補正";
            // 
            // numericUpDownCreateShiftSecond
            // 
            this.numericUpDownCreateShiftSecond.Location = new System.Drawing.Point(217, 23);
            // The decimal(int[]) constructor takes the low, middle and high 32-bit words of the
            // magnitude, then a flags word. A magnitude of 60 with flags 0 makes Maximum exactly
            // 60.
            this.numericUpDownCreateShiftSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // The flags word -2147483648 has only the sign bit set, so this decimal is -60. The
            // seconds box therefore accepts shifts in both directions, from -60 to +60 inclusive.
            this.numericUpDownCreateShiftSecond.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownCreateShiftSecond.Name = "numericUpDownCreateShiftSecond";
            // Every spin box in the shift row is 60 by 24, sized for a signed value of up to four
            // digits.
            this.numericUpDownCreateShiftSecond.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownCreateShiftSecond.TabIndex = 5;
            // Right alignment keeps the digits next to the spin arrows, which reads more clearly
            // for signed numbers.
            this.numericUpDownCreateShiftSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged is subscribed after both bounds are set. The default Value of 0 already
            // lies within -60..60, so nothing is clamped and setting_update does not run while the
            // control is being built.
            this.numericUpDownCreateShiftSecond.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            // Positions step left to right across the shift row: 時 label at 10, hours box at 35, 分
            // at 101, minutes box at 126, 秒 at 192, seconds box at 217. At 60 wide, the seconds
            // box ends at 277, inside the 294-pixel group.
            this.label31.Location = new System.Drawing.Point(192, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(19, 17);
            this.label31.TabIndex = 4;
            this.label31.Text = "秒";
            // 
            // buttonCreateShiftTimeClear
            // 
            this.buttonCreateShiftTimeClear.Location = new System.Drawing.Point(213, 60);
            this.buttonCreateShiftTimeClear.Name = "buttonCreateShiftTimeClear";
            this.buttonCreateShiftTimeClear.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateShiftTimeClear.TabIndex = 6;
            this.buttonCreateShiftTimeClear.Text = "クリア";
            this.buttonCreateShiftTimeClear.UseVisualStyleBackColor = true;
            // Unlike the spin boxes, the clear button reports to its own click handler, not to
            // setting_update.
            this.buttonCreateShiftTimeClear.Click += new System.EventHandler(this.buttonCreateShiftTimeClear_Click);
            // 
            // numericUpDownCreateShiftMinutes
            // 
            this.numericUpDownCreateShiftMinutes.Location = new System.Drawing.Point(126, 23);
            // The minutes box uses the same encoding as the seconds box: magnitude 60, with the
            // sign bit in the flags word for the minimum. Its range is therefore -60 to 60.
            this.numericUpDownCreateShiftMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownCreateShiftMinutes.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownCreateShiftMinutes.Name = "numericUpDownCreateShiftMinutes";
            this.numericUpDownCreateShiftMinutes.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownCreateShiftMinutes.TabIndex = 3;
            this.numericUpDownCreateShiftMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Like the seconds box, the minutes box subscribes only after its bounds are in place,
            // so its initial 0 raises no change.
            this.numericUpDownCreateShiftMinutes.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(101, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 17);
            this.label29.TabIndex = 2;
            this.label29.Text = "分";
            // 
            // numericUpDownCreateShiftTime
            // 
            this.numericUpDownCreateShiftTime.Location = new System.Drawing.Point(35, 23);
            // The hours box uses the same encoding with magnitude 8760, so its range is -8760 to
            // 8760. That is far wider than the ±60 of the minutes and seconds boxes.
            this.numericUpDownCreateShiftTime.Maximum = new decimal(new int[] {
            8760,
            0,
            0,
            0});
            this.numericUpDownCreateShiftTime.Minimum = new decimal(new int[] {
            8760,
            0,
            0,
            -2147483648});
            this.numericUpDownCreateShiftTime.Name = "numericUpDownCreateShiftTime";
            this.numericUpDownCreateShiftTime.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownCreateShiftTime.TabIndex = 1;
            this.numericUpDownCreateShiftTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // All three spin boxes share setting_update. A change to any one of them, by arrow
            // keys, wheel or typing, goes through the same handler.
            this.numericUpDownCreateShiftTime.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 17);
            this.label28.TabIndex = 0;
            // The label texts are the only unit markers in the shift row. The spin boxes carry no
            // suffix of their own, so moving a box away from its label loses its meaning on
            // screen.
            this.label28.Text = "時";
            //
            // groupBoxCreateTime
            // 
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateFromTake);
            // WinForms makes radio buttons exclusive within their parent container. Adding all
            // seven to this group makes them one choice, and checking one unchecks only the others
            // in this group, not those on the update or capture tabs.
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateSetOldTime);
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateSetNewTime);
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateShiftTime);
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateFromUpdate);
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateCalendar);
            this.groupBoxCreateTime.Controls.Add(this.radioButtonCreateNon);
            this.groupBoxCreateTime.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCreateTime.Name = "groupBoxCreateTime";
            // The mode group spans X 6 to 244. That leaves a 6-pixel gap before the right column
            // at X 250.
            this.groupBoxCreateTime.Size = new System.Drawing.Size(238, 218);
            this.groupBoxCreateTime.TabIndex = 0;
            this.groupBoxCreateTime.TabStop = false;
            // The caption reads creation date-time. This method sets Checked on none of the
            // group's radio buttons.
            this.groupBoxCreateTime.Text = "作成日時";
            // 
            // radioButtonCreateFromTake
            // 
            this.radioButtonCreateFromTake.AutoSize = true;
            // Options are stacked 27 pixels apart, at Y 20, 47, 74, 101, 128, 155 and 182: don't
            // set, calendar, time shift, copy update time, copy capture time, newest in group,
            // oldest in group. TabIndex follows the same top-to-bottom order, 0 to 6.
            this.radioButtonCreateFromTake.Location = new System.Drawing.Point(15, 128);
            this.radioButtonCreateFromTake.Name = "radioButtonCreateFromTake";
            this.radioButtonCreateFromTake.Size = new System.Drawing.Size(158, 21);
            this.radioButtonCreateFromTake.TabIndex = 4;
            // The text means set to the same date-time as the capture time, which makes the
            // creation time a copy of another timestamp.
            this.radioButtonCreateFromTake.Text = "撮影日時と同じ日時に設定";
            this.radioButtonCreateFromTake.UseVisualStyleBackColor = true;
            // CheckedChanged fires for the button losing the check as well as the one gaining it.
            // A single click that switches modes therefore calls settingCreateTime_update twice,
            // and the handler can read Checked to tell the two calls apart.
            this.radioButtonCreateFromTake.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateSetOldTime
            // 
            this.radioButtonCreateSetOldTime.AutoSize = true;
            this.radioButtonCreateSetOldTime.Location = new System.Drawing.Point(15, 182);
            this.radioButtonCreateSetOldTime.Name = "radioButtonCreateSetOldTime";
            this.radioButtonCreateSetOldTime.Size = new System.Drawing.Size(191, 21);
            this.radioButtonCreateSetOldTime.TabIndex = 6;
            // The text asks for the oldest date-time within a group. The option above it, at Y
            // 155, asks for the newest.
            this.radioButtonCreateSetOldTime.Text = "グループ内の最も古い日時を設定";
            this.radioButtonCreateSetOldTime.UseVisualStyleBackColor = true;
            this.radioButtonCreateSetOldTime.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateSetNewTime
            // 
            this.radioButtonCreateSetNewTime.AutoSize = true;
            this.radioButtonCreateSetNewTime.Location = new System.Drawing.Point(15, 155);
            this.radioButtonCreateSetNewTime.Name = "radioButtonCreateSetNewTime";
            this.radioButtonCreateSetNewTime.Size = new System.Drawing.Size(202, 21);
            this.radioButtonCreateSetNewTime.TabIndex = 5;
            this.radioButtonCreateSetNewTime.Text = "グループ内の最も新しい日時を設定";
            this.radioButtonCreateSetNewTime.UseVisualStyleBackColor = true;
            // The newest and oldest options go to the same handler as every other mode, so the
            // handler itself must work out which option is now selected.
            this.radioButtonCreateSetNewTime.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateShiftTime
            // 
            this.radioButtonCreateShiftTime.AutoSize = true;
            this.radioButtonCreateShiftTime.Location = new System.Drawing.Point(15, 74);
            this.radioButtonCreateShiftTime.Name = "radioButtonCreateShiftTime";
            this.radioButtonCreateShiftTime.Size = new System.Drawing.Size(70, 21);
            this.radioButtonCreateShiftTime.TabIndex = 2;
            // The time-shift option shares its caption with the shift group on the right, whose
            // hours, minutes and seconds boxes hold the offset.
            this.radioButtonCreateShiftTime.Text = "時間補正";
            this.radioButtonCreateShiftTime.UseVisualStyleBackColor = true;
            this.radioButtonCreateShiftTime.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateFromUpdate
            // 
            this.radioButtonCreateFromUpdate.AutoSize = true;
            this.radioButtonCreateFromUpdate.Location = new System.Drawing.Point(15, 101);
            this.radioButtonCreateFromUpdate.Name = "radioButtonCreateFromUpdate";
            this.radioButtonCreateFromUpdate.Size = new System.Drawing.Size(158, 21);
            this.radioButtonCreateFromUpdate.TabIndex = 3;
            // The text means set to the same date-time as the update time.
            this.radioButtonCreateFromUpdate.Text = "更新日時と同じ日時に設定";
            this.radioButtonCreateFromUpdate.UseVisualStyleBackColor = true;
            this.radioButtonCreateFromUpdate.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateCalendar
            // 
            this.radioButtonCreateCalendar.AutoSize = true;
            this.radioButtonCreateCalendar.Location = new System.Drawing.Point(15, 47);
            this.radioButtonCreateCalendar.Name = "radioButtonCreateCalendar";
            this.radioButtonCreateCalendar.Size = new System.Drawing.Size(103, 21);
            this.radioButtonCreateCalendar.TabIndex = 1;
            // The calendar-setting option shares its caption with the calendar group on the right,
            // whose picker holds the date-time to apply.
            this.radioButtonCreateCalendar.Text = "カレンダー設定";
            this.radioButtonCreateCalendar.UseVisualStyleBackColor = true;
            this.radioButtonCreateCalendar.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // radioButtonCreateNon
            // 
            this.radioButtonCreateNon.AutoSize = true;
            this.radioButtonCreateNon.Location = new System.Drawing.Point(15, 20);
            this.radioButtonCreateNon.Name = "radioButtonCreateNon";
            this.radioButtonCreateNon.Size = new System.Drawing.Size(81, 21);
            this.radioButtonCreateNon.TabIndex = 0;
            // The text means don't set. It sits first, with TabIndex 0, so keyboard focus entering
            // the group lands on it first.
            this.radioButtonCreateNon.Text = "設定しない";
            this.radioButtonCreateNon.UseVisualStyleBackColor = true;
            this.radioButtonCreateNon.CheckedChanged += new System.EventHandler(this.settingCreateTime_update);
            // 
            // groupBoxCreateCalendar
            // 
            this.groupBoxCreateCalendar.Controls.Add(this.buttonCreateSetTakeTime);
            this.groupBoxCreateCalendar.Controls.Add(this.buttonCreateSetUpdateTime);
            this.groupBoxCreateCalendar.Controls.Add(this.dateTimePickerCreate);
            this.groupBoxCreateCalendar.Controls.Add(this.buttonCreateNowDate);
            this.groupBoxCreateCalendar.Controls.Add(this.buttonCreateNowTime);
            this.groupBoxCreateCalendar.Controls.Add(this.buttonCreateZeroTime);
            // The calendar group takes the upper right. It starts at X 250, and its height of 120
            // ends at 126, leaving a 9-pixel gap before the shift group at Y 135.
            this.groupBoxCreateCalendar.Location = new System.Drawing.Point(250, 6);
            this.groupBoxCreateCalendar.Name = "groupBoxCreateCalendar";
            this.groupBoxCreateCalendar.Size = new System.Drawing.Size(294, 120);
            this.groupBoxCreateCalendar.TabIndex = 1;
            this.groupBoxCreateCalendar.TabStop = false;
            // The caption means calendar setting. The group holds a picker on top and two rows of
            // buttons that fill the picker from other values.
            this.groupBoxCreateCalendar.Text = "カレンダー設定";
            // 
            // buttonCreateSetTakeTime
            // 
            this.buttonCreateSetTakeTime.Location = new System.Drawing.Point(174, 82);
            this.buttonCreateSetTakeTime.Name = "buttonCreateSetTakeTime";
            this.buttonCreateSetTakeTime.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateSetTakeTime.TabIndex = 5;
            this.buttonCreateSetTakeTime.Text = "撮影日時";
            this.buttonCreateSetTakeTime.UseVisualStyleBackColor = true;
            // Each copy button has its own click handler rather than sharing one, so each handler
            // knows which source timestamp it stands for.
            this.buttonCreateSetTakeTime.Click += new System.EventHandler(this.buttonCreateSetTakeTime_Click);
            // 
            // buttonCreateSetUpdateTime
            // 
            this.buttonCreateSetUpdateTime.Location = new System.Drawing.Point(93, 82);
            this.buttonCreateSetUpdateTime.Name = "buttonCreateSetUpdateTime";
            this.buttonCreateSetUpdateTime.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateSetUpdateTime.TabIndex = 4;
            this.buttonCreateSetUpdateTime.Text = "更新日時";
            this.buttonCreateSetUpdateTime.UseVisualStyleBackColor = true;
            this.buttonCreateSetUpdateTime.Click += new System.EventHandler(this.buttonCreateSetUpdateTime_Click);
            // 
            // dateTimePickerCreate
            // 
            this.dateTimePickerCreate.Checked = false;
            // CustomFormat takes effect only because Format is set to Custom on the next
            // statement. The pattern gives a four-digit year, two-digit month and day, and 24-hour
            // hours with minutes and seconds, so the picker edits the time of day as well as the
            // date.
            this.dateTimePickerCreate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerCreate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerCreate.Location = new System.Drawing.Point(12, 23);
            this.dateTimePickerCreate.Name = "dateTimePickerCreate";
            // At 237 wide, the picker spans X 12 to 249, the same width as the three buttons below
            // it (12 + 3 × 75 + 2 × 6 = 249).
            this.dateTimePickerCreate.Size = new System.Drawing.Size(237, 24);
            this.dateTimePickerCreate.TabIndex = 0;
            // Value is assigned before any handler is attached, so this initial literal does not
            // reach setting_update.
            this.dateTimePickerCreate.Value = new System.DateTime(2010, 9, 30, 22, 28, 16, 0);
            // CloseUp and ValueChanged both go to setting_update. Picking a day from the drop-down
            // can therefore call it twice: once when the value changes and again when the calendar
            // closes.
            this.dateTimePickerCreate.CloseUp += new System.EventHandler(this.setting_update);
            this.dateTimePickerCreate.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // buttonCreateNowDate
            // 
            this.buttonCreateNowDate.Location = new System.Drawing.Point(12, 53);
            this.buttonCreateNowDate.Name = "buttonCreateNowDate";
            this.buttonCreateNowDate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateNowDate.TabIndex = 1;
            this.buttonCreateNowDate.Text = "現在日";
            this.buttonCreateNowDate.UseVisualStyleBackColor = true;
            // These buttons report to their own click handlers, not to setting_update. Any change
            // they make to the picker reaches setting_update only through the picker's
            // ValueChanged event.
            this.buttonCreateNowDate.Click += new System.EventHandler(this.buttonCreateNowDate_Click);
            // 
            // buttonCreateNowTime
            // 
            this.buttonCreateNowTime.Location = new System.Drawing.Point(93, 53);
            this.buttonCreateNowTime.Name = "buttonCreateNowTime";
            this.buttonCreateNowTime.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateNowTime.TabIndex = 2;
            this.buttonCreateNowTime.Text = "現在日時";
            this.buttonCreateNowTime.UseVisualStyleBackColor = true;
            this.buttonCreateNowTime.Click += new System.EventHandler(this.buttonCreateNowTime_Click);
            // 
            // buttonCreateZeroTime
            // 
            this.buttonCreateZeroTime.Location = new System.Drawing.Point(174, 53);
            this.buttonCreateZeroTime.Name = "buttonCreateZeroTime";
            this.buttonCreateZeroTime.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateZeroTime.TabIndex = 3;
            this.buttonCreateZeroTime.Text = "時間ゼロ";
            this.buttonCreateZeroTime.UseVisualStyleBackColor = true;
            this.buttonCreateZeroTime.Click += new System.EventHandler(this.buttonCreateZeroTime_Click);
            // 
            // tabPageUpdateTime
            // 
            this.tabPageUpdateTime.Controls.Add(this.groupBoxUpdateTime);
            // The update tab repeats the creation tab's three-group layout: mode group on the
            // left, calendar group upper right, shift group lower right.
            this.tabPageUpdateTime.Controls.Add(this.groupBoxUpdateCalendar);
            this.tabPageUpdateTime.Controls.Add(this.groupBoxUpdateShiftTime);
            this.tabPageUpdateTime.Location = new System.Drawing.Point(4, 26);
            this.tabPageUpdateTime.Name = "tabPageUpdateTime";
            this.tabPageUpdateTime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUpdateTime.Size = new System.Drawing.Size(550, 230);
            // A TabPage's TabIndex does not set its place in the tab strip. Tabs appear in the
            // order of tabControl1's TabPages collection.
            this.tabPageUpdateTime.TabIndex = 8;
            // The tab caption means update date. The page holds the controls for changing each
            // file's update timestamp.
            this.tabPageUpdateTime.Text = "更新日";
            this.tabPageUpdateTime.UseVisualStyleBackColor = true;
            // 
            // groupBoxUpdateTime
            // 
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateFromTake);
            // These seven mode buttons mirror the creation tab, except that the copy option at Y
            // 101 takes the creation time instead of the update time. All seven raise
            // settingUpdateTime_update.
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateSetOldTime);
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateSetNewTime);
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateShiftTime);
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateFromCreate);
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateCalendar);
            this.groupBoxUpdateTime.Controls.Add(this.radioButtonUpdateNon);
            this.groupBoxUpdateTime.Location = new System.Drawing.Point(6, 6);
            this.groupBoxUpdateTime.Name = "groupBoxUpdateTime";
            this.groupBoxUpdateTime.Size = new System.Drawing.Size(238, 218);
            this.groupBoxUpdateTime.TabIndex = 0;
            this.groupBoxUpdateTime.TabStop = false;
            this.groupBoxUpdateTime.Text = "更新日時";
            // 
            // radioButtonUpdateFromTake
            // 
            this.radioButtonUpdateFromTake.AutoSize = true;
            this.radioButtonUpdateFromTake.Location = new System.Drawing.Point(15, 128);
            this.radioButtonUpdateFromTake.Name = "radioButtonUpdateFromTake";
            this.radioButtonUpdateFromTake.Size = new System.Drawing.Size(158, 21);
            this.radioButtonUpdateFromTake.TabIndex = 4;
            this.radioButtonUpdateFromTake.Text = "撮影日時と同じ日時に設定";
            this.radioButtonUpdateFromTake.UseVisualStyleBackColor = true;
            // As on the creation tab, switching modes raises the handler for both the button being
            // unchecked and the one being checked.
            this.radioButtonUpdateFromTake.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateSetOldTime
            // 
            this.radioButtonUpdateSetOldTime.AutoSize = true;
            this.radioButtonUpdateSetOldTime.Location = new System.Drawing.Point(15, 182);
            this.radioButtonUpdateSetOldTime.Name = "radioButtonUpdateSetOldTime";
            this.radioButtonUpdateSetOldTime.Size = new System.Drawing.Size(191, 21);
            this.radioButtonUpdateSetOldTime.TabIndex = 6;
            // The newest and oldest in-group options occupy Y 155 and 182, exactly as on the
            // creation tab.
            this.radioButtonUpdateSetOldTime.Text = "グループ内の最も古い日時を設定";
            this.radioButtonUpdateSetOldTime.UseVisualStyleBackColor = true;
            this.radioButtonUpdateSetOldTime.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateSetNewTime
            // 
            this.radioButtonUpdateSetNewTime.AutoSize = true;
            this.radioButtonUpdateSetNewTime.Location = new System.Drawing.Point(15, 155);
            this.radioButtonUpdateSetNewTime.Name = "radioButtonUpdateSetNewTime";
            this.radioButtonUpdateSetNewTime.Size = new System.Drawing.Size(202, 21);
            this.radioButtonUpdateSetNewTime.TabIndex = 5;
            this.radioButtonUpdateSetNewTime.Text = "グループ内の最も新しい日時を設定";
            this.radioButtonUpdateSetNewTime.UseVisualStyleBackColor = true;
            this.radioButtonUpdateSetNewTime.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateShiftTime
            // 
            this.radioButtonUpdateShiftTime.AutoSize = true;
            this.radioButtonUpdateShiftTime.Location = new System.Drawing.Point(15, 74);
            this.radioButtonUpdateShiftTime.Name = "radioButtonUpdateShiftTime";
            this.radioButtonUpdateShiftTime.Size = new System.Drawing.Size(70, 21);
            this.radioButtonUpdateShiftTime.TabIndex = 2;
            this.radioButtonUpdateShiftTime.Text = "時間補正";
            this.radioButtonUpdateShiftTime.UseVisualStyleBackColor = true;
            this.radioButtonUpdateShiftTime.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateFromCreate
            // 
            this.radioButtonUpdateFromCreate.AutoSize = true;
            this.radioButtonUpdateFromCreate.Location = new System.Drawing.Point(15, 101);
            this.radioButtonUpdateFromCreate.Name = "radioButtonUpdateFromCreate";
            this.radioButtonUpdateFromCreate.Size = new System.Drawing.Size(158, 21);
            this.radioButtonUpdateFromCreate.TabIndex = 3;
            // The text means set to the same date-time as the creation time, which makes this
            // tab's counterpart to the creation tab's copy-update option.
            this.radioButtonUpdateFromCreate.Text = "作成日時と同じ日時に設定";
            this.radioButtonUpdateFromCreate.UseVisualStyleBackColor = true;
            this.radioButtonUpdateFromCreate.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateCalendar
            // 
            this.radioButtonUpdateCalendar.AutoSize = true;
            this.radioButtonUpdateCalendar.Location = new System.Drawing.Point(15, 47);
            this.radioButtonUpdateCalendar.Name = "radioButtonUpdateCalendar";
            this.radioButtonUpdateCalendar.Size = new System.Drawing.Size(103, 21);
            this.radioButtonUpdateCalendar.TabIndex = 1;
            this.radioButtonUpdateCalendar.Text = "カレンダー設定";
            this.radioButtonUpdateCalendar.UseVisualStyleBackColor = true;
            this.radioButtonUpdateCalendar.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // radioButtonUpdateNon
            // 
            this.radioButtonUpdateNon.AutoSize = true;
            this.radioButtonUpdateNon.Location = new System.Drawing.Point(15, 20);
            this.radioButtonUpdateNon.Name = "radioButtonUpdateNon";
            this.radioButtonUpdateNon.Size = new System.Drawing.Size(81, 21);
            this.radioButtonUpdateNon.TabIndex = 0;
            // Don't-set sits at Y 20 with TabIndex 0, matching the creation tab.
            this.radioButtonUpdateNon.Text = "設定しない";
            this.radioButtonUpdateNon.UseVisualStyleBackColor = true;
            this.radioButtonUpdateNon.CheckedChanged += new System.EventHandler(this.settingUpdateTime_update);
            // 
            // groupBoxUpdateCalendar
            // 
            this.groupBoxUpdateCalendar.Controls.Add(this.buttonUpdateSetTakeTime);
            this.groupBoxUpdateCalendar.Controls.Add(this.buttonUpdateSetCreateTime);
            this.groupBoxUpdateCalendar.Controls.Add(this.buttonUpdateZeroTime);
            this.groupBoxUpdateCalendar.Controls.Add(this.buttonUpdateNowTime);
            this.groupBoxUpdateCalendar.Controls.Add(this.buttonUpdateNowDate);
            this.groupBoxUpdateCalendar.Controls.Add(this.dateTimePickerUpdate);
            // These children are added in a different order than on the creation tab. Controls
            // order affects only z-order and docking, not where these absolutely positioned
            // controls appear.
            this.groupBoxUpdateCalendar.Location = new System.Drawing.Point(250, 6);
            this.groupBoxUpdateCalendar.Name = "groupBoxUpdateCalendar";
            this.groupBoxUpdateCalendar.Size = new System.Drawing.Size(294, 120);
            this.groupBoxUpdateCalendar.TabIndex = 1;
            this.groupBoxUpdateCalendar.TabStop = false;
            this.groupBoxUpdateCalendar.Text = "カレンダー設定";
            // 
            // buttonUpdateSetTakeTime
            // 
            this.buttonUpdateSetTakeTime.Location = new System.Drawing.Point(174, 82);
            this.buttonUpdateSetTakeTime.Name = "buttonUpdateSetTakeTime";
            this.buttonUpdateSetTakeTime.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateSetTakeTime.TabIndex = 5;
            this.buttonUpdateSetTakeTime.Text = "撮影日時";
            this.buttonUpdateSetTakeTime.UseVisualStyleBackColor = true;
            this.buttonUpdateSetTakeTime.Click += new System.EventHandler(this.buttonUpdateSetTakeTime_Click);
            // 
            // buttonUpdateSetCreateTime
            // 
            this.buttonUpdateSetCreateTime.Location = new System.Drawing.Point(12, 82);
            this.buttonUpdateSetCreateTime.Name = "buttonUpdateSetCreateTime";
            this.buttonUpdateSetCreateTime.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateSetCreateTime.TabIndex = 4;
            this.buttonUpdateSetCreateTime.Text = "作成日時";
            this.buttonUpdateSetCreateTime.UseVisualStyleBackColor = true;
            // The creation-time copy button has its own handler, separate from the creation tab's
            // handlers.
            this.buttonUpdateSetCreateTime.Click += new System.EventHandler(this.buttonUpdateSetCreateTime_Click);
            // 
            // buttonUpdateZeroTime
            // 
            this.buttonUpdateZeroTime.Location = new System.Drawing.Point(174, 53);
            this.buttonUpdateZeroTime.Name = "buttonUpdateZeroTime";
            this.buttonUpdateZeroTime.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateZeroTime.TabIndex = 3;
            this.buttonUpdateZeroTime.Text = "時間ゼロ";
            this.buttonUpdateZeroTime.UseVisualStyleBackColor = true;
            // The zero-time, current date-time and today buttons sit at the same X positions as on
            // the creation tab: 174, 93 and 12.
            this.buttonUpdateZeroTime.Click += new System.EventHandler(this.buttonUpdateZeroTime_Click);
            // 
            // buttonUpdateNowTime
            // 
            this.buttonUpdateNowTime.Location = new System.Drawing.Point(93, 53);
            this.buttonUpdateNowTime.Name = "buttonUpdateNowTime";
            this.buttonUpdateNowTime.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateNowTime.TabIndex = 2;
            this.buttonUpdateNowTime.Text = "現在日時";
            this.buttonUpdateNowTime.UseVisualStyleBackColor = true;
            this.buttonUpdateNowTime.Click += new System.EventHandler(this.buttonUpdateNowTime_Click);
            // 
            // buttonUpdateNowDate
            // 
            this.buttonUpdateNowDate.Location = new System.Drawing.Point(12, 53);
            this.buttonUpdateNowDate.Name = "buttonUpdateNowDate";
            this.buttonUpdateNowDate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateNowDate.TabIndex = 1;
            this.buttonUpdateNowDate.Text = "現在日";
            this.buttonUpdateNowDate.UseVisualStyleBackColor = true;
            this.buttonUpdateNowDate.Click += new System.EventHandler(this.buttonUpdateNowDate_Click);
            // 
            // dateTimePickerUpdate
            // 
            this.dateTimePickerUpdate.Checked = false;
            // Uses the same custom pattern as the creation picker, so both show seconds and a
            // 24-hour clock.
            this.dateTimePickerUpdate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerUpdate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerUpdate.Location = new System.Drawing.Point(12, 23);
            this.dateTimePickerUpdate.Name = "dateTimePickerUpdate";
            this.dateTimePickerUpdate.Size = new System.Drawing.Size(237, 24);
            this.dateTimePickerUpdate.TabIndex = 0;
            // As on the creation tab, Value is set before the handlers below are attached.
            this.dateTimePickerUpdate.Value = new System.DateTime(2010, 9, 30, 22, 28, 16, 0);
            // CloseUp and ValueChanged both run setting_update, so one pick from the drop-down can
            // call it twice.
            this.dateTimePickerUpdate.CloseUp += new System.EventHandler(this.setting_update);
            this.dateTimePickerUpdate.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // groupBoxUpdateShiftTime
            // 
            this.groupBoxUpdateShiftTime.Controls.Add(this.numericUpDownUpdateShiftSecond);
            this.groupBoxUpdateShiftTime.Controls.Add(this.label32);
            this.groupBoxUpdateShiftTime.Controls.Add(this.buttonUpdateShiftTimeClear);
            this.groupBoxUpdateShiftTime.Controls.Add(this.numericUpDownUpdateShiftMinutes);
            this.groupBoxUpdateShiftTime.Controls.Add(this.label23);
            this.groupBoxUpdateShiftTime.Controls.Add(this.numericUpDownUpdateShiftTime);
            this.groupBoxUpdateShiftTime.Controls.Add(this.label30);
            // The shift group uses the same geometry as on the creation tab: right column at (250,
            // 135), 294 by 89.
            this.groupBoxUpdateShiftTime.Location = new System.Drawing.Point(250, 135);
            this.groupBoxUpdateShiftTime.Name = "groupBoxUpdateShiftTime";
            this.groupBoxUpdateShiftTime.Size = new System.Drawing.Size(294, 89);
            this.groupBoxUpdateShiftTime.TabIndex = 2;
            this.groupBoxUpdateShiftTime.TabStop = false;
            this.groupBoxUpdateShiftTime.Text = "時間補正";
            // 
            // numericUpDownUpdateShiftSecond
            // 
            this.numericUpDownUpdateShiftSecond.Location = new System.Drawing.Point(217, 23);
            // Seconds and minutes on this tab share the ±60 range, built with the sign bit in the
            // decimal's flags word.
            this.numericUpDownUpdateShiftSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownUpdateShiftSecond.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownUpdateShiftSecond.Name = "numericUpDownUpdateShiftSecond";
            this.numericUpDownUpdateShiftSecond.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownUpdateShiftSecond.TabIndex = 5;
            this.numericUpDownUpdateShiftSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Subscribed after the bounds are set, so the default value of 0 triggers nothing
            // here.
            this.numericUpDownUpdateShiftSecond.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(192, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(19, 17);
            this.label32.TabIndex = 4;
            this.label32.Text = "秒";
            // 
            // buttonUpdateShiftTimeClear
            // 
            this.buttonUpdateShiftTimeClear.Location = new System.Drawing.Point(213, 60);
            this.buttonUpdateShiftTimeClear.Name = "buttonUpdateShiftTimeClear";
            this.buttonUpdateShiftTimeClear.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateShiftTimeClear.TabIndex = 6;
            this.buttonUpdateShiftTimeClear.Text = "クリア";
            this.buttonUpdateShiftTimeClear.UseVisualStyleBackColor = true;
            // The update tab's clear button has its own handler, separate from the creation tab's
            // clear handler.
            this.buttonUpdateShiftTimeClear.Click += new System.EventHandler(this.buttonUpdateShiftTimeClear_Click);
            // 
            // numericUpDownUpdateShiftMinutes
            // 
            this.numericUpDownUpdateShiftMinutes.Location = new System.Drawing.Point(126, 23);
            this.numericUpDownUpdateShiftMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownUpdateShiftMinutes.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownUpdateShiftMinutes.Name = "numericUpDownUpdateShiftMinutes";
            this.numericUpDownUpdateShiftMinutes.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownUpdateShiftMinutes.TabIndex = 3;
            this.numericUpDownUpdateShiftMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownUpdateShiftMinutes.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(101, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(19, 17);
            this.label23.TabIndex = 2;
            this.label23.Text = "分";
            // 
            // numericUpDownUpdateShiftTime
            // 
            this.numericUpDownUpdateShiftTime.Location = new System.Drawing.Point(35, 23);
            // Hours again span -8760 to 8760, using magnitude 8760 with and without the sign bit.
            this.numericUpDownUpdateShiftTime.Maximum = new decimal(new int[] {
            8760,
            0,
            0,
            0});
            this.numericUpDownUpdateShiftTime.Minimum = new decimal(new int[] {
            8760,
            0,
            0,
            -2147483648});
            this.numericUpDownUpdateShiftTime.Name = "numericUpDownUpdateShiftTime";
            this.numericUpDownUpdateShiftTime.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownUpdateShiftTime.TabIndex = 1;
            this.numericUpDownUpdateShiftTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // All three update-tab spin boxes report to setting_update, just like the creation-tab
            // spin boxes.
            this.numericUpDownUpdateShiftTime.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "時";
            // 
            // tabPageTakeTime
            // 
            this.tabPageTakeTime.Controls.Add(this.groupBoxTakeCalendar);
            this.tabPageTakeTime.Controls.Add(this.groupBoxTakeShiftTime);
            this.tabPageTakeTime.Controls.Add(this.groupBoxTakeTime);
            // The capture tab uses the same page position and size. Its groups carry TabIndex 4, 3
            // and 1, so keyboard focus enters the mode group first, then the shift group, then the
            // calendar group.
            this.tabPageTakeTime.Location = new System.Drawing.Point(4, 26);
            this.tabPageTakeTime.Name = "tabPageTakeTime";
            this.tabPageTakeTime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTakeTime.Size = new System.Drawing.Size(550, 230);
            this.tabPageTakeTime.TabIndex = 9;
            // The tab caption means capture date, the third timestamp these tabs can set.
            this.tabPageTakeTime.Text = "撮影日";
            this.tabPageTakeTime.UseVisualStyleBackColor = true;
            // 
            // groupBoxTakeCalendar
            // 
            this.groupBoxTakeCalendar.Controls.Add(this.buttonTakeSetUpdateTime);
            // Copy buttons, the picker and the first-row buttons follow the same pattern as on the
            // other two calendar groups.
            this.groupBoxTakeCalendar.Controls.Add(this.buttonTakeSetCreateTime);
            this.groupBoxTakeCalendar.Controls.Add(this.buttonTakeZeroTime);
            this.groupBoxTakeCalendar.Controls.Add(this.buttonTakeNowTime);
            this.groupBoxTakeCalendar.Controls.Add(this.buttonTakeNowDate);
            this.groupBoxTakeCalendar.Controls.Add(this.dateTimePickerTake);
            this.groupBoxTakeCalendar.Location = new System.Drawing.Point(250, 6);
            this.groupBoxTakeCalendar.Name = "groupBoxTakeCalendar";
            this.groupBoxTakeCalendar.Size = new System.Drawing.Size(294, 120);
            this.groupBoxTakeCalendar.TabIndex = 4;
            this.groupBoxTakeCalendar.TabStop = false;
            this.groupBoxTakeCalendar.Text = "カレンダー設定";
            // 
            // buttonTakeSetUpdateTime
            // 
            this.buttonTakeSetUpdateTime.Location = new System.Drawing.Point(94, 82);
            this.buttonTakeSetUpdateTime.Name = "buttonTakeSetUpdateTime";
            this.buttonTakeSetUpdateTime.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeSetUpdateTime.TabIndex = 5;
            this.buttonTakeSetUpdateTime.Text = "更新日時";
            this.buttonTakeSetUpdateTime.UseVisualStyleBackColor = true;
            // Each copy button on this tab has a click handler of its own, separate from the
            // same-captioned buttons on the other tabs.
            this.buttonTakeSetUpdateTime.Click += new System.EventHandler(this.buttonTakeSetUpdateTime_Click);
            // 
            // buttonTakeSetCreateTime
            // 
            this.buttonTakeSetCreateTime.Location = new System.Drawing.Point(12, 82);
            this.buttonTakeSetCreateTime.Name = "buttonTakeSetCreateTime";
            this.buttonTakeSetCreateTime.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeSetCreateTime.TabIndex = 4;
            this.buttonTakeSetCreateTime.Text = "作成日時";
            this.buttonTakeSetCreateTime.UseVisualStyleBackColor = true;
            this.buttonTakeSetCreateTime.Click += new System.EventHandler(this.buttonTakeSetCreateTime_Click);
            // 
            // buttonTakeZeroTime
            // 
            this.buttonTakeZeroTime.Location = new System.Drawing.Point(174, 53);
            this.buttonTakeZeroTime.Name = "buttonTakeZeroTime";
            this.buttonTakeZeroTime.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeZeroTime.TabIndex = 3;
            this.buttonTakeZeroTime.Text = "時間ゼロ";
            this.buttonTakeZeroTime.UseVisualStyleBackColor = true;
            this.buttonTakeZeroTime.Click += new System.EventHandler(this.buttonTakeZeroTime_Click);
            // 
            // buttonTakeNowTime
            // 
            this.buttonTakeNowTime.Location = new System.Drawing.Point(93, 53);
            this.buttonTakeNowTime.Name = "buttonTakeNowTime";
            this.buttonTakeNowTime.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeNowTime.TabIndex = 2;
            this.buttonTakeNowTime.Text = "現在日時";
            this.buttonTakeNowTime.UseVisualStyleBackColor = true;
            this.buttonTakeNowTime.Click += new System.EventHandler(this.buttonTakeNowTime_Click);
            // 
            // buttonTakeNowDate
            // 
            this.buttonTakeNowDate.Location = new System.Drawing.Point(12, 53);
            this.buttonTakeNowDate.Name = "buttonTakeNowDate";
            this.buttonTakeNowDate.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeNowDate.TabIndex = 1;
            this.buttonTakeNowDate.Text = "現在日";
            this.buttonTakeNowDate.UseVisualStyleBackColor = true;
            this.buttonTakeNowDate.Click += new System.EventHandler(this.buttonTakeNowDate_Click);
            // 
            // dateTimePickerTake
            // 
            this.dateTimePickerTake.Checked = false;
            // Uses the same yyyy/MM/dd HH:mm:ss pattern, with Format set to Custom immediately
            // after so the pattern applies.
            this.dateTimePickerTake.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerTake.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTake.Location = new System.Drawing.Point(12, 23);
            this.dateTimePickerTake.Name = "dateTimePickerTake";
            this.dateTimePickerTake.Size = new System.Drawing.Size(237, 24);
            this.dateTimePickerTake.TabIndex = 0;
            this.dateTimePickerTake.Value = new System.DateTime(2010, 9, 30, 22, 28, 16, 0);
            // Shares setting_update with the other pickers, so one pick from the drop-down can
            // raise it from both CloseUp and ValueChanged.
            this.dateTimePickerTake.CloseUp += new System.EventHandler(this.setting_update);
            this.dateTimePickerTake.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // groupBoxTakeShiftTime
            // 
            this.groupBoxTakeShiftTime.Controls.Add(this.numericUpDownTakeShiftSecond);
            this.groupBoxTakeShiftTime.Controls.Add(this.label33);
            this.groupBoxTakeShiftTime.Controls.Add(this.buttonTakeShiftTimeClear);
            this.groupBoxTakeShiftTime.Controls.Add(this.numericUpDownTakeShiftMinutes);
            this.groupBoxTakeShiftTime.Controls.Add(this.label34);
            this.groupBoxTakeShiftTime.Controls.Add(this.numericUpDownTakeShiftTime);
            this.groupBoxTakeShiftTime.Controls.Add(this.label35);
            // Placed at (250, 135), 294 by 89, the same position and size as the shift groups on
            // the other date tabs.
            this.groupBoxTakeShiftTime.Location = new System.Drawing.Point(250, 135);
            this.groupBoxTakeShiftTime.Name = "groupBoxTakeShiftTime";
            this.groupBoxTakeShiftTime.Size = new System.Drawing.Size(294, 89);
            this.groupBoxTakeShiftTime.TabIndex = 3;
            this.groupBoxTakeShiftTime.TabStop = false;
            this.groupBoxTakeShiftTime.Text = "時間補正";
            // 
            // numericUpDownTakeShiftSecond
            // 
            this.numericUpDownTakeShiftSecond.Location = new System.Drawing.Point(217, 23);
            // Seconds range -60 to 60, encoded with the sign bit as on the other tabs.
            this.numericUpDownTakeShiftSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownTakeShiftSecond.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownTakeShiftSecond.Name = "numericUpDownTakeShiftSecond";
            this.numericUpDownTakeShiftSecond.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownTakeShiftSecond.TabIndex = 4;
            this.numericUpDownTakeShiftSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTakeShiftSecond.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(192, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 17);
            this.label33.TabIndex = 3;
            this.label33.Text = "秒";
            // 
            // buttonTakeShiftTimeClear
            // 
            this.buttonTakeShiftTimeClear.Location = new System.Drawing.Point(213, 60);
            this.buttonTakeShiftTimeClear.Name = "buttonTakeShiftTimeClear";
            this.buttonTakeShiftTimeClear.Size = new System.Drawing.Size(75, 23);
            this.buttonTakeShiftTimeClear.TabIndex = 5;
            this.buttonTakeShiftTimeClear.Text = "クリア";
            this.buttonTakeShiftTimeClear.UseVisualStyleBackColor = true;
            // The capture tab's clear button also has its own handler rather than sharing the
            // other tabs'.
            this.buttonTakeShiftTimeClear.Click += new System.EventHandler(this.buttonTakeShiftTimeClear_Click);
            // 
            // numericUpDownTakeShiftMinutes
            // 
            this.numericUpDownTakeShiftMinutes.Location = new System.Drawing.Point(126, 23);
            this.numericUpDownTakeShiftMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownTakeShiftMinutes.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.numericUpDownTakeShiftMinutes.Name = "numericUpDownTakeShiftMinutes";
            this.numericUpDownTakeShiftMinutes.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownTakeShiftMinutes.TabIndex = 2;
            this.numericUpDownTakeShiftMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTakeShiftMinutes.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(101, 26);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 17);
            this.label34.TabIndex = 2;
            this.label34.Text = "分";
            // 
            // numericUpDownTakeShiftTime
            // 
            this.numericUpDownTakeShiftTime.Location = new System.Drawing.Point(35, 23);
            // The hours range of -8760 to 8760 matches the other two tabs.
            this.numericUpDownTakeShiftTime.Maximum = new decimal(new int[] {
            8760,
            0,
            0,
            0});
            this.numericUpDownTakeShiftTime.Minimum = new decimal(new int[] {
            8760,
            0,
            0,
            -2147483648});
            this.numericUpDownTakeShiftTime.Name = "numericUpDownTakeShiftTime";
            this.numericUpDownTakeShiftTime.Size = new System.Drawing.Size(60, 24);
            this.numericUpDownTakeShiftTime.TabIndex = 1;
            this.numericUpDownTakeShiftTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged is attached last, after bounds and layout, like every spin box in this
            // method.
            this.numericUpDownTakeShiftTime.ValueChanged += new System.EventHandler(this.setting_update);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 26);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(19, 17);
            this.label35.TabIndex = 0;
            this.label35.Text = "時";
            //
            // groupBoxTakeTime
            // 
            this.groupBoxTakeTime.Controls.Add(this.radioButtonTakeFromUpdate);
            this.groupBoxTakeTime.Controls.Add(this.radioButtonTakeFromCreate);
            this.groupBoxTakeTime.Controls.Add(this.radioButtonTakeCalendar);
            this.groupBoxTakeTime.Controls.Add(this.radioButtonTakeShiftTime);
            this.groupBoxTakeTime.Controls.Add(this.radioButtonTakeNon);
            // The capture mode group offers five choices: don't set, calendar, time shift, copy
            // creation time and copy update time, at Y 20, 47, 74, 101 and 128. It has no newest
            // or oldest in-group options, so Y 155 and 182 stay empty.
            this.groupBoxTakeTime.Location = new System.Drawing.Point(6, 6);
            this.groupBoxTakeTime.Name = "groupBoxTakeTime";
            this.groupBoxTakeTime.Size = new System.Drawing.Size(238, 218);
            this.groupBoxTakeTime.TabIndex = 1;
            this.groupBoxTakeTime.TabStop = false;
            // The caption means capture date-time. The group is 238 by 218 like the other mode
            // groups.
            this.groupBoxTakeTime.Text = "撮影日時";
            // 
            // radioButtonTakeFromUpdate
            // 
            this.radioButtonTakeFromUpdate.AutoSize = true;
            this.radioButtonTakeFromUpdate.Location = new System.Drawing.Point(15, 128);
            this.radioButtonTakeFromUpdate.Name = "radioButtonTakeFromUpdate";
            this.radioButtonTakeFromUpdate.Size = new System.Drawing.Size(158, 21);
            this.radioButtonTakeFromUpdate.TabIndex = 3;
            this.radioButtonTakeFromUpdate.Text = "更新日時と同じ日時に設定";
            this.radioButtonTakeFromUpdate.UseVisualStyleBackColor = true;
            // All five buttons raise settingTakeTime_update, each time the checked state changes
            // in either direction.
            this.radioButtonTakeFromUpdate.CheckedChanged += new System.EventHandler(this.settingTakeTime_update);
            // 
            // radioButtonTakeFromCreate
            // 
            this.radioButtonTakeFromCreate.AutoSize = true;
            this.radioButtonTakeFromCreate.Location = new System.Drawing.Point(15, 101);
            this.radioButtonTakeFromCreate.Name = "radioButtonTakeFromCreate";
            this.radioButtonTakeFromCreate.Size = new System.Drawing.Size(158, 21);
            this.radioButtonTakeFromCreate.TabIndex = 2;
            // The text means set to the same date-time as the creation time.
            this.radioButtonTakeFromCreate.Text = "作成日時と同じ日時に設定";
            this.radioButtonTakeFromCreate.UseVisualStyleBackColor = true;
            this.radioButtonTakeFromCreate.CheckedChanged += new System.EventHandler(this.settingTakeTime_update);
            // 
            // radioButtonTakeCalendar
            // 
            this.radioButtonTakeCalendar.AutoSize = true;
            this.radioButtonTakeCalendar.Location = new System.Drawing.Point(15, 47);
            this.radioButtonTakeCalendar.Name = "radioButtonTakeCalendar";
            this.radioButtonTakeCalendar.Size = new System.Drawing.Size(103, 21);
            this.radioButtonTakeCalendar.TabIndex = 4;
            this.radioButtonTakeCalendar.Text = "カレンダー設定";
            this.radioButtonTakeCalendar.UseVisualStyleBackColor = true;
            this.radioButtonTakeCalendar.CheckedChanged += new System.EventHandler(this.settingTakeTime_update);
            // 
            // radioButtonTakeShiftTime
            // 
            this.radioButtonTakeShiftTime.AutoSize = true;
            this.radioButtonTakeShiftTime.Location = new System.Drawing.Point(15, 74);
            this.radioButtonTakeShiftTime.Name = "radioButtonTakeShiftTime";
            this.radioButtonTakeShiftTime.Size = new System.Drawing.Size(70, 21);
            this.radioButtonTakeShiftTime.TabIndex = 1;
            this.radioButtonTakeShiftTime.Text = "時間補正";
            this.radioButtonTakeShiftTime.UseVisualStyleBackColor = true;
            this.radioButtonTakeShiftTime.CheckedChanged += new System.EventHandler(this.settingTakeTime_update);
            // 
            // radioButtonTakeNon
            // 
            this.radioButtonTakeNon.AutoSize = true;
            this.radioButtonTakeNon.Location = new System.Drawing.Point(15, 20);
            this.radioButtonTakeNon.Name = "radioButtonTakeNon";
            this.radioButtonTakeNon.Size = new System.Drawing.Size(81, 21);
            this.radioButtonTakeNon.TabIndex = 0;
            // The caption means don't set, as on the other two tabs.
            this.radioButtonTakeNon.Text = "設定しない";
            this.radioButtonTakeNon.UseVisualStyleBackColor = true;
            this.radioButtonTakeNon.CheckedChanged += new System.EventHandler(this.settingTakeTime_update);
            //
            // tabPageFileAttribute
            // 
            this.tabPageFileAttribute.Controls.Add(this.groupBoxAttribute);
            this.tabPageFileAttribute.Location = new System.Drawing.Point(4, 26);
            this.tabPageFileAttribute.Name = "tabPageFileAttribute";
            this.tabPageFileAttribute.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFileAttribute.Size = new System.Drawing.Size(550, 230);
            this.tabPageFileAttribute.TabIndex = 3;
            // The page caption means attributes. The page holds a single group for changing the
            // archive, hidden and read-only flags.
            this.tabPageFileAttribute.Text = "属性";
            this.tabPageFileAttribute.UseVisualStyleBackColor = true;
            // 
            // groupBoxAttribute
            // 
            this.groupBoxAttribute.Controls.Add(this.buttonAttributeClear);
            // The attribute group has one row per attribute: archive at Y 23, hidden at Y 50 and
            // read-only at Y 77. Lettered checkboxes sit in the left column at X 15 and matching
            // ON/OFF boxes in the right column at X 145, with the clear button below at Y 112.
            this.groupBoxAttribute.Controls.Add(this.checkBoxAttrR);
            this.groupBoxAttribute.Controls.Add(this.checkBoxAttrH);
            this.groupBoxAttribute.Controls.Add(this.checkBoxAttrA);
            this.groupBoxAttribute.Controls.Add(this.checkBoxReadOnly);
            this.groupBoxAttribute.Controls.Add(this.checkBoxHidden);
            this.groupBoxAttribute.Controls.Add(this.checkBoxArchive);
            this.groupBoxAttribute.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAttribute.Name = "groupBoxAttribute";
            this.groupBoxAttribute.Size = new System.Drawing.Size(230, 150);
            this.groupBoxAttribute.TabIndex = 17;
            this.groupBoxAttribute.TabStop = false;
            this.groupBoxAttribute.Text = "属性";
            // 
            // buttonAttributeClear
            // 
            this.buttonAttributeClear.Location = new System.Drawing.Point(145, 112);
            this.buttonAttributeClear.Name = "buttonAttributeClear";
            this.buttonAttributeClear.Size = new System.Drawing.Size(75, 23);
            this.buttonAttributeClear.TabIndex = 6;
            this.buttonAttributeClear.Text = "クリア";
            this.buttonAttributeClear.UseVisualStyleBackColor = true;
            // The attribute clear button has its own handler, separate from the three date-tab
            // clear buttons.
            this.buttonAttributeClear.Click += new System.EventHandler(this.buttonAttributeClear_Click);
            // 
            // checkBoxAttrR
            // 
            this.checkBoxAttrR.AutoSize = true;
            // The ON/OFF boxes start disabled, and this method never enables them.
            this.checkBoxAttrR.Enabled = false;
            this.checkBoxAttrR.Location = new System.Drawing.Point(145, 77);
            this.checkBoxAttrR.Name = "checkBoxAttrR";
            this.checkBoxAttrR.Size = new System.Drawing.Size(68, 21);
            this.checkBoxAttrR.TabIndex = 5;
            this.checkBoxAttrR.Text = "ON/OFF";
            this.checkBoxAttrR.UseVisualStyleBackColor = true;
            // Only the ON/OFF boxes report to setting_update. The lettered boxes on the left each
            // go to a handler of their own.
            this.checkBoxAttrR.CheckedChanged += new System.EventHandler(this.setting_update);
            // 
            // checkBoxAttrH
            // 
            this.checkBoxAttrH.AutoSize = true;
            this.checkBoxAttrH.Enabled = false;
            this.checkBoxAttrH.Location = new System.Drawing.Point(145, 50);
            this.checkBoxAttrH.Name = "checkBoxAttrH";
            this.checkBoxAttrH.Size = new System.Drawing.Size(68, 21);
            this.checkBoxAttrH.TabIndex = 3;
            this.checkBoxAttrH.Text = "ON/OFF";
            this.checkBoxAttrH.UseVisualStyleBackColor = true;
            this.checkBoxAttrH.CheckedChanged += new System.EventHandler(this.setting_update);
            // 
            // checkBoxAttrA
            // 
            this.checkBoxAttrA.AutoSize = true;
            this.checkBoxAttrA.Enabled = false;
            this.checkBoxAttrA.Location = new System.Drawing.Point(145, 23);
            this.checkBoxAttrA.Name = "checkBoxAttrA";
            this.checkBoxAttrA.Size = new System.Drawing.Size(68, 21);
            this.checkBoxAttrA.TabIndex = 1;
            this.checkBoxAttrA.Text = "ON/OFF";
            this.checkBoxAttrA.UseVisualStyleBackColor = true;
            this.checkBoxAttrA.CheckedChanged += new System.EventHandler(this.setting_update);
            // 
            // checkBoxReadOnly
            // 
            this.checkBoxReadOnly.AutoSize = true;
            this.checkBoxReadOnly.Location = new System.Drawing.Point(15, 77);
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.Size = new System.Drawing.Size(105, 21);
            this.checkBoxReadOnly.TabIndex = 4;
            // The text means R, read-only. Its ON/OFF partner is checkBoxAttrR on the same Y 77
            // row.
            this.checkBoxReadOnly.Text = "R 読み取り専用";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            this.checkBoxReadOnly.CheckedChanged += new System.EventHandler(this.checkBoxReadOnly_CheckedChanged);
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.Location = new System.Drawing.Point(15, 50);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.Size = new System.Drawing.Size(105, 21);
            this.checkBoxHidden.TabIndex = 2;
            // The text means H, hidden file. Its partner is checkBoxAttrH at Y 50.
            this.checkBoxHidden.Text = "H 隠しファイル";
            this.checkBoxHidden.UseVisualStyleBackColor = true;
            this.checkBoxHidden.CheckedChanged += new System.EventHandler(this.checkBoxHidden_CheckedChanged);
            // 
            // checkBoxArchive
            // 
            this.checkBoxArchive.AutoSize = true;
            this.checkBoxArchive.Location = new System.Drawing.Point(15, 23);
            this.checkBoxArchive.Name = "checkBoxArchive";
            this.checkBoxArchive.Size = new System.Drawing.Size(115, 21);
            this.checkBoxArchive.TabIndex = 0;
            // The text means A, archive state. Its partner is checkBoxAttrA at Y 23.
            this.checkBoxArchive.Text = "A アーカイブ状態";
            this.checkBoxArchive.UseVisualStyleBackColor = true;
            this.checkBoxArchive.CheckedChanged += new System.EventHandler(this.checkBoxArchive_CheckedChanged);
            // 
            // checkBoxFixNewFolder
            // 
            this.checkBoxFixNewFolder.AutoSize = true;
            // With Dock set to Fill, the parent's layout decides the final bounds, so the Location
            // value is overridden once layout runs.
            this.checkBoxFixNewFolder.Dock = DockStyle.Fill;
            this.checkBoxFixNewFolder.Location = new System.Drawing.Point(614, 32);
            this.checkBoxFixNewFolder.Margin = new System.Windows.Forms.Padding(10, 4, 3, 4);
            this.checkBoxFixNewFolder.Name = "checkBoxFixNewFolder";
            this.checkBoxFixNewFolder.Size = new System.Drawing.Size(137, 20);
            this.checkBoxFixNewFolder.TabIndex = 7;
            // The text means fix the destination folder.
            this.checkBoxFixNewFolder.Text = "変換先フォルダを固定";
            this.checkBoxFixNewFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteOldFile
            // 
            this.checkBoxDeleteOldFile.AutoSize = true;
            // Checked and CheckState are set to the same state, so deleting the source file starts
            // enabled. CheckedChanged is attached afterwards, so this default does not invoke
            // setting_update.
            this.checkBoxDeleteOldFile.Checked = true;
            this.checkBoxDeleteOldFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteOldFile.Dock = DockStyle.Fill;
            this.checkBoxDeleteOldFile.Location = new System.Drawing.Point(614, 4);
            this.checkBoxDeleteOldFile.Margin = new System.Windows.Forms.Padding(10, 4, 3, 4);
            this.checkBoxDeleteOldFile.Name = "checkBoxDeleteOldFile";
            this.checkBoxDeleteOldFile.Size = new System.Drawing.Size(137, 20);
            this.checkBoxDeleteOldFile.TabIndex = 6;
            // The text means delete the source file.
            this.checkBoxDeleteOldFile.Text = "変換元ファイルを削除";
            this.checkBoxDeleteOldFile.UseVisualStyleBackColor = true;
            this.checkBoxDeleteOldFile.CheckedChanged += new System.EventHandler(this.setting_update);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 28);
            this.label13.TabIndex = 0;
            // 変換元 labels the source row. The label spans X 3 to 47 and the folder button starts at
            // X 53.
            this.label13.Text = "変換元";
            // MiddleRight alignment together with Dock Fill keeps the label text vertically
            // centered and pushed against the button beside it.
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(3, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 28);
            this.label14.TabIndex = 3;
            // 変換先 labels the destination row, 28 pixels below the source row. It uses the same
            // alignment.
            this.label14.Text = "変換先";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOldFolder
            // 
            this.buttonOldFolder.FlatAppearance.BorderSize = 0;
            this.buttonOldFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOldFolder.ImageIndex = 1;
            this.buttonOldFolder.ImageList = this.imageList1;
            this.buttonOldFolder.Location = new System.Drawing.Point(53, 3);
            this.buttonOldFolder.Name = "buttonOldFolder";
            this.buttonOldFolder.Size = new System.Drawing.Size(24, 22);
            this.buttonOldFolder.TabIndex = 1;
            this.buttonOldFolder.UseVisualStyleBackColor = true;
            // Each folder button has its own click handler, so the source and destination rows are
            // handled independently.
            this.buttonOldFolder.Click += new System.EventHandler(this.buttonOldFolder_Click);
            // 
            // buttonNewFolder
            // 
            this.buttonNewFolder.FlatAppearance.BorderSize = 0;
            this.buttonNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewFolder.ImageIndex = 0;
            this.buttonNewFolder.ImageList = this.imageList1;
            this.buttonNewFolder.Location = new System.Drawing.Point(53, 31);
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.buttonNewFolder.Size = new System.Drawing.Size(24, 22);
            this.buttonNewFolder.TabIndex = 4;
            this.buttonNewFolder.UseVisualStyleBackColor = true;
            this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
            // 
            // comboBoxOldFolder
            // 
            this.comboBoxOldFolder.CFolder = true;
            // Spanning three columns of tableLayoutPanel1 lets the combo reach from X 83 to 601
            // (83 + 518). That ends just before the checkbox column, which starts at 614 after its
            // 10-pixel left margin.
            this.tableLayoutPanel1.SetColumnSpan(this.comboBoxOldFolder, 3);
            this.comboBoxOldFolder.Dock = DockStyle.Fill;
            this.comboBoxOldFolder.FormattingEnabled = true;
            this.comboBoxOldFolder.Location = new System.Drawing.Point(83, 3);
            this.comboBoxOldFolder.Name = "comboBoxOldFolder";
            this.comboBoxOldFolder.Size = new System.Drawing.Size(518, 25);
            this.comboBoxOldFolder.TabIndex = 2;
            // SelectedIndexChanged handles a pick from the drop-down list and KeyPress handles
            // keys typed into the edit portion, so each way of entering a folder has its own
            // handler.
            this.comboBoxOldFolder.SelectedIndexChanged += new System.EventHandler(this.comboBoxOldFolder_SelectedIndexChanged);
            this.comboBoxOldFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxOldFolder_KeyPress);
            // 
            // comboBoxNewFolder
            // 
            this.comboBoxNewFolder.CFolder = true;
            // The destination combo spans the same three columns on the second row, at Y 31.
            this.tableLayoutPanel1.SetColumnSpan(this.comboBoxNewFolder, 3);
            this.comboBoxNewFolder.Dock = DockStyle.Fill;
            this.comboBoxNewFolder.FormattingEnabled = true;
            this.comboBoxNewFolder.Location = new System.Drawing.Point(83, 31);
            this.comboBoxNewFolder.Name = "comboBoxNewFolder";
            this.comboBoxNewFolder.Size = new System.Drawing.Size(518, 25);
            this.comboBoxNewFolder.TabIndex = 5;
            this.comboBoxNewFolder.SelectedIndexChanged += new System.EventHandler(this.comboBoxNewFolder_SelectedIndexChanged);
            // The destination combo has its own pair of handlers, separate from those of the
            // source combo.
            this.comboBoxNewFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxNewFolder_KeyPress);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "itm";
            // A filter string pairs display text with a pattern, separated by a vertical bar; the
            // text here means conversion settings file. With the itm default extension set just
            // above, a name typed without an extension gets .itm appended.
            this.openFileDialog1.Filter = "変換設定ファイル(*.itm)|*.itm";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "itm";
            // The save dialog uses the same settings-file filter and extension as openFileDialog1,
            // so what one writes the other can list.
            this.saveFileDialog1.Filter = "変換設定ファイル(*.itm)|*.itm";
            // 
            // openFileDialogLogFile
            // 
            this.openFileDialogLogFile.DefaultExt = "csv";
            // The text means conversion log file. A separate dialog keeps log browsing apart from
            // the settings-file dialogs.
            this.openFileDialogLogFile.Filter = "変換ログファイル(*.csv)|*.csv";

            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            // With AutoScaleMode.Font, the form compares the font's actual average character size
            // at run time with the 7-by-17 design value and scales child bounds by the ratio. For
            // example, if the font measures 8.75 by 21.25, widths and heights grow by a factor of
            // 1.25.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // ClientSize excludes the border and title bar, while MinimumSize counts the whole
            // window. The minimum of 770 by 750 leaves 16 and 38 pixels for the frame around a
            // 754-by-712 client area.
            this.ClientSize = new System.Drawing.Size(754, 712);
            // For docked children, WinForms lays out from the last control in the collection back
            // to the first. Reordering these Add calls changes which control claims an edge first
            // and which gets the space left over.
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStrip1);
            // Double buffering paints the form through an off-screen buffer, which reduces flicker
            // during redraws.
            this.DoubleBuffered = true;
            // The last argument to the Font constructor is the GDI character set byte. Changing
            // this font without also updating AutoScaleDimensions alters how the layout scales.
            this.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Loads the icon stored under the $this.Icon key in the form's resources.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // MainMenuStrip tells the form which strip receives keyboard menu activation, such as
            // the Alt key, and which one takes part in MDI menu merging.
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(770, 750);
            this.Name = "FormMain";
            // CenterScreen centers the window on the current display when it first appears,
            // ignoring any saved Location.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fRename#";
            // FormClosing runs when the window is asked to close and can cancel the close.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            // Load runs once before the window is first shown, after all of this setup has
            // finished.
            this.Load += new System.EventHandler(this.FormMain_Load);
            // ResumeLayout(false) lifts layout suspension without laying out right away, and the
            // PerformLayout that follows forces a single pass. Each container repeats this pair so
            // its pending changes are applied in one batch.
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            // splitContainer1's EndInit ends its ISupportInitialize batch after its panels have
            // resumed. Only then does the container resume its own layout.
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStripFile.ResumeLayout(false);
            this.toolStripFile.ResumeLayout(false);
            this.toolStripFile.PerformLayout();
            this.contextMenuStripEdit.ResumeLayout(false);
            this.toolStripEdit.ResumeLayout(false);
            this.toolStripEdit.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            // These calls also resume containers configured outside this method. Any change made
            // to them after this point is laid out at once rather than batched.
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasis.ResumeLayout(false);
            this.tabPageBasis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxSubNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncSubNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitSubNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartSubNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).EndInit();
            this.tabPageAddition1.ResumeLayout(false);
            this.groupBoxAlphabetSubNumber.ResumeLayout(false);
            this.groupBoxAlphabetSubNumber.PerformLayout();
            this.groupBoxAlphabetNumber.ResumeLayout(false);
            this.groupBoxAlphabetNumber.PerformLayout();
            this.groupBoxInsOldFileName.ResumeLayout(false);
            this.groupBoxInsOldFileName.PerformLayout();
            this.tabPageAddition2.ResumeLayout(false);
            this.groupBoxGroupOption.ResumeLayout(false);
            this.groupBoxGroupOption.PerformLayout();
            this.groupBoxGroupMode.ResumeLayout(false);
            this.groupBoxGroupMode.PerformLayout();
            this.tabPageAddition3.ResumeLayout(false);
            this.groupBoxDelete.ResumeLayout(false);
            this.groupBoxDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeleteSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeletePos)).EndInit();
            this.groupBoxInsert.ResumeLayout(false);
            this.groupBoxInsert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInsertPos)).EndInit();
            this.groupBoxReplace.ResumeLayout(false);
            this.groupBoxReplace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplacePos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplaceSize)).EndInit();
            this.tabPageString1.ResumeLayout(false);
            this.groupBoxStringExtension.ResumeLayout(false);
            this.groupBoxStringExtension.PerformLayout();
            this.groupBoxStringFileName.ResumeLayout(false);
            this.groupBoxStringFileName.PerformLayout();
            this.tabPageString2.ResumeLayout(false);
            this.groupBoxStringType.ResumeLayout(false);
            this.groupBoxStringType.PerformLayout();
            this.groupBoxStringSize.ResumeLayout(false);
            this.groupBoxStringSize.PerformLayout();
            // The spin-box EndInit calls that follow finish their ISupportInitialize phase. At
            // that point NumericUpDown constrains Value to the final Minimum and Maximum and
            // refreshes its displayed text.
            this.tabPageCreateTime.ResumeLayout(false);
            this.groupBoxCreateShiftTime.ResumeLayout(false);
            this.groupBoxCreateShiftTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftTime)).EndInit();
            this.groupBoxCreateTime.ResumeLayout(false);
            this.groupBoxCreateTime.PerformLayout();
            this.groupBoxCreateCalendar.ResumeLayout(false);
            this.tabPageUpdateTime.ResumeLayout(false);
            this.groupBoxUpdateTime.ResumeLayout(false);
            this.groupBoxUpdateTime.PerformLayout();
            this.groupBoxUpdateCalendar.ResumeLayout(false);
            this.groupBoxUpdateShiftTime.ResumeLayout(false);
            this.groupBoxUpdateShiftTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftTime)).EndInit();
            // The capture tab resumes after its groups' contents, then its shift spin boxes end
            // initialization, as on the other two date tabs.
            this.tabPageTakeTime.ResumeLayout(false);
            this.groupBoxTakeCalendar.ResumeLayout(false);
            this.groupBoxTakeShiftTime.ResumeLayout(false);
            this.groupBoxTakeShiftTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftTime)).EndInit();
            this.groupBoxTakeTime.ResumeLayout(false);
            this.groupBoxTakeTime.PerformLayout();
            this.tabPageFileAttribute.ResumeLayout(false);
            this.groupBoxAttribute.ResumeLayout(false);
            this.groupBoxAttribute.PerformLayout();
            // The form itself resumes last, after every child container, so the final
            // PerformLayout lays out the whole window with all children already sized.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
