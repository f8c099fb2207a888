using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;


namespace obtelor
{
  public partial class main_Form : Form
  {
    //-------------------------------------------------
    private void InitializeComponentPart4 ()
    {
      // Lays out the output delay and output state rows, the analog input tab and the fuel tab,
      // and hooks each control to its handler. The decimal array is {low, middle, high, flags}, so
      // {250, 0, 0, 0} is plain 250 with no scale and a positive sign. Minimum stays at the
      // NumericUpDown default of 0, giving a range of 0..250. Without this line the default
      // Maximum of 100 would cap the box. This upper bound is the only range check the control
      // itself applies.
      this.digital_output3_delay_numericUpDown.Maximum = new decimal (new int [] {250, 0, 0, 0});
      this.digital_output3_delay_numericUpDown.Name = "digital_output3_delay_numericUpDown";
      this.digital_output3_delay_numericUpDown.Size = new System.Drawing.Size (45, 20);
      this.digital_output3_delay_numericUpDown.TabIndex = 6;
      // The handler is attached only after Maximum and the other properties are set, so these
      // start-up assignments never reach it. Any new property set on this box should stay above
      // the subscription.
      this.digital_output3_delay_numericUpDown.ValueChanged += new
        System.EventHandler (this.digital_output3_delay_numericUpDown_ValueChanged);

      // Delay rows are 26 px apart: output 1 sits at y 19 and output 2 at y 45. The state rows use
      // the same pitch.
      this.digital_output2_delay_numericUpDown.Location = new System.Drawing.Point (28, 45);
      this.digital_output2_delay_numericUpDown.Maximum = new decimal (new int [] {250, 0, 0, 0});
      this.digital_output2_delay_numericUpDown.Name = "digital_output2_delay_numericUpDown";
      this.digital_output2_delay_numericUpDown.Size = new System.Drawing.Size (45, 20);
      this.digital_output2_delay_numericUpDown.TabIndex = 3;
      this.digital_output2_delay_numericUpDown.ValueChanged += new
        System.EventHandler (this.digital_output2_delay_numericUpDown_ValueChanged);

      this.digital_output1_delay_numericUpDown.Location = new System.Drawing.Point (28, 19);
      // Same 0..250 range as the other delay boxes. All four share one limit, so a change to the
      // allowed delay has to be made in every row.
      this.digital_output1_delay_numericUpDown.Maximum = new decimal (new int [] {250, 0, 0, 0});
      this.digital_output1_delay_numericUpDown.Name = "digital_output1_delay_numericUpDown";
      this.digital_output1_delay_numericUpDown.Size = new System.Drawing.Size (45, 20);
      this.digital_output1_delay_numericUpDown.TabIndex = 0;
      this.digital_output1_delay_numericUpDown.ValueChanged += new
        System.EventHandler (this.digital_output1_delay_numericUpDown_ValueChanged);

      // With AutoSize on, Size is recalculated from Text, so the stored 16x13 is only the last
      // computed size and editing it has no lasting effect. Each label sits 2 px below its box,
      // for example y 21 against 19 for row 1, which lines the text up with the box.
      this.digital_output4_delay_label.AutoSize = true;
      this.digital_output4_delay_label.Location = new System.Drawing.Point (6, 99);
      this.digital_output4_delay_label.Name = "digital_output4_delay_label";
      this.digital_output4_delay_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output4_delay_label.TabIndex = 3;
      this.digital_output4_delay_label.Text = "4:";

      this.digital_output3_delay_label.AutoSize = true;
      this.digital_output3_delay_label.Location = new System.Drawing.Point (6, 73);
      this.digital_output3_delay_label.Name = "digital_output3_delay_label";
      this.digital_output3_delay_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output3_delay_label.TabIndex = 2;
      this.digital_output3_delay_label.Text = "3:";

      this.digital_output2_delay_label.AutoSize = true;
      this.digital_output2_delay_label.Location = new System.Drawing.Point (6, 47);
      this.digital_output2_delay_label.Name = "digital_output2_delay_label";
      this.digital_output2_delay_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output2_delay_label.TabIndex = 1;
      this.digital_output2_delay_label.Text = "2:";

      this.digital_output1_delay_label.AutoSize = true;
      this.digital_output1_delay_label.Location = new System.Drawing.Point (6, 21);
      this.digital_output1_delay_label.Name = "digital_output1_delay_label";
      this.digital_output1_delay_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output1_delay_label.TabIndex = 0;
      this.digital_output1_delay_label.Text = "1:";

      // Four rows, one per output, each made of a label, an on/off list, a send button and an ask
      // button. The digit in each control name matches the number shown to the user, 1..4, with no
      // offset.
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output4_ask_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output3_ask_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output2_ask_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output1_ask_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output4_on_off_comboBox);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output3_on_off_comboBox);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output2_on_off_comboBox);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output1_on_off_comboBox);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output4_send_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output3_send_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output2_send_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output1_send_button);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output4_label);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output3_label);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output2_label);
      this.digital_outputs_state_groupBox.Controls.Add (this.digital_output1_label);
      // The box spans y 136..263 (136 + 127) and is 320 px wide. Its rows run from y 16 to the
      // last button's bottom at 94 + 23 = 117, leaving 10 px of margin.
      this.digital_outputs_state_groupBox.Location = new System.Drawing.Point (3, 136);
      this.digital_outputs_state_groupBox.Name = "digital_outputs_state_groupBox";
      this.digital_outputs_state_groupBox.Size = new System.Drawing.Size (320, 127);
      this.digital_outputs_state_groupBox.TabIndex = 1;
      // The group box itself never takes focus. Tab moves straight into its children.
      this.digital_outputs_state_groupBox.TabStop = false;
      this.digital_outputs_state_groupBox.Text = "Дискретные выходы:";

      // Every ask ("Запросить") button in this form gets show_compare_contextMenuStrip, and every
      // send ("Отправить") button gets show_contextMenuStrip. Keep that pairing on any new button
      // so right-click behaves the same everywhere.
      this.digital_output4_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.digital_output4_ask_button.Location = new System.Drawing.Point (236, 94);
      this.digital_output4_ask_button.Name = "digital_output4_ask_button";
      this.digital_output4_ask_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output4_ask_button.TabIndex = 11;
      this.digital_output4_ask_button.Text = "Запросить";
      this.digital_output4_ask_button.UseVisualStyleBackColor = true;
      // Each digital output has its own Click handler. Adding a fifth output therefore needs new
      // handlers, unlike the LLS rows, which share one.
      this.digital_output4_ask_button.Click += new
        System.EventHandler (this.digital_output4_ask_button_Click);

      this.digital_output3_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.digital_output3_ask_button.Location = new System.Drawing.Point (236, 68);
      this.digital_output3_ask_button.Name = "digital_output3_ask_button";
      this.digital_output3_ask_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output3_ask_button.TabIndex = 8;
      this.digital_output3_ask_button.Text = "Запросить";
      this.digital_output3_ask_button.UseVisualStyleBackColor = true;
      this.digital_output3_ask_button.Click += new
        System.EventHandler (this.digital_output3_ask_button_Click);

      this.digital_output2_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.digital_output2_ask_button.Location = new System.Drawing.Point (236, 42);
      this.digital_output2_ask_button.Name = "digital_output2_ask_button";
      this.digital_output2_ask_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output2_ask_button.TabIndex = 5;
      this.digital_output2_ask_button.Text = "Запросить";
      this.digital_output2_ask_button.UseVisualStyleBackColor = true;
      this.digital_output2_ask_button.Click += new
        System.EventHandler (this.digital_output2_ask_button_Click);

      this.digital_output1_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.digital_output1_ask_button.Location = new System.Drawing.Point (236, 16);
      this.digital_output1_ask_button.Name = "digital_output1_ask_button";
      this.digital_output1_ask_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output1_ask_button.TabIndex = 2;
      this.digital_output1_ask_button.Text = "Запросить";
      this.digital_output1_ask_button.UseVisualStyleBackColor = true;
      this.digital_output1_ask_button.Click += new
        System.EventHandler (this.digital_output1_ask_button_Click);

      // DropDownList stops the user from typing, so only the two items can be chosen. Nothing here
      // sets SelectedIndex, so it stays -1 until a selection is made.
      this.digital_output4_on_off_comboBox.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.digital_output4_on_off_comboBox.FormattingEnabled = true;
      // Item order is significant: index 0 is "Выкл. (0)" and index 1 is "Вкл. (1)", so the index
      // equals the number in parentheses. Reordering or inserting items would break that match.
      this.digital_output4_on_off_comboBox.Items.AddRange (new object[] {
          "Выкл. (0)",
          "Вкл. (1)"});
      // The list (height 21) sits at y 96 and its buttons (height 23) at y 94, so both centre near
      // y 106.
      this.digital_output4_on_off_comboBox.Location = new System.Drawing.Point (28, 96);
      this.digital_output4_on_off_comboBox.Name = "digital_output4_on_off_comboBox";
      this.digital_output4_on_off_comboBox.Size = new System.Drawing.Size (121, 21);
      this.digital_output4_on_off_comboBox.TabIndex = 9;
      // Hooked after the items are added. Filling Items does not change SelectedIndex anyway, so
      // no event fires during setup.
      this.digital_output4_on_off_comboBox.SelectedIndexChanged += new
        System.EventHandler (this.digital_output4_on_off_comboBox_SelectedIndexChanged);

      this.digital_output3_on_off_comboBox.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.digital_output3_on_off_comboBox.FormattingEnabled = true;
      this.digital_output3_on_off_comboBox.Items.AddRange (new object[] {
          "Выкл. (0)",
          "Вкл. (1)"});
      this.digital_output3_on_off_comboBox.Location = new System.Drawing.Point (28, 70);
      this.digital_output3_on_off_comboBox.Name = "digital_output3_on_off_comboBox";
      this.digital_output3_on_off_comboBox.Size = new System.Drawing.Size (121, 21);
      this.digital_output3_on_off_comboBox.TabIndex = 6;
      this.digital_output3_on_off_comboBox.SelectedIndexChanged += new
        System.EventHandler (this.digital_output3_on_off_comboBox_SelectedIndexChanged);

      this.digital_output2_on_off_comboBox.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.digital_output2_on_off_comboBox.FormattingEnabled = true;
      this.digital_output2_on_off_comboBox.Items.AddRange (new object[] {
          "Выкл. (0)",
          "Вкл. (1)"});
      this.digital_output2_on_off_comboBox.Location = new System.Drawing.Point (28, 44);
      this.digital_output2_on_off_comboBox.Name = "digital_output2_on_off_comboBox";
      this.digital_output2_on_off_comboBox.Size = new System.Drawing.Size (121, 21);
      this.digital_output2_on_off_comboBox.TabIndex = 3;
      this.digital_output2_on_off_comboBox.SelectedIndexChanged += new
        System.EventHandler (this.digital_output2_on_off_comboBox_SelectedIndexChanged);

      this.digital_output1_on_off_comboBox.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.digital_output1_on_off_comboBox.FormattingEnabled = true;
      this.digital_output1_on_off_comboBox.Items.AddRange (new object[] {
          "Выкл. (0)",
          "Вкл. (1)"});
      this.digital_output1_on_off_comboBox.Location = new System.Drawing.Point (28, 18);
      this.digital_output1_on_off_comboBox.Name = "digital_output1_on_off_comboBox";
      this.digital_output1_on_off_comboBox.Size = new System.Drawing.Size (121, 21);
      this.digital_output1_on_off_comboBox.TabIndex = 0;
      this.digital_output1_on_off_comboBox.SelectedIndexChanged += new
        System.EventHandler (this.digital_output1_on_off_comboBox_SelectedIndexChanged);

      this.digital_output4_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.digital_output4_send_button.Location = new System.Drawing.Point (155, 94);
      this.digital_output4_send_button.Name = "digital_output4_send_button";
      this.digital_output4_send_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output4_send_button.TabIndex = 10;
      this.digital_output4_send_button.Text = "Отправить";
      this.digital_output4_send_button.UseVisualStyleBackColor = true;
      this.digital_output4_send_button.Click += new
        System.EventHandler (this.digital_output4_send_button_Click);

      this.digital_output3_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.digital_output3_send_button.Location = new System.Drawing.Point (155, 68);
      this.digital_output3_send_button.Name = "digital_output3_send_button";
      this.digital_output3_send_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output3_send_button.TabIndex = 7;
      this.digital_output3_send_button.Text = "Отправить";
      this.digital_output3_send_button.UseVisualStyleBackColor = true;
      this.digital_output3_send_button.Click += new
        System.EventHandler (this.digital_output3_send_button_Click);

      this.digital_output2_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.digital_output2_send_button.Location = new System.Drawing.Point (155, 42);
      this.digital_output2_send_button.Name = "digital_output2_send_button";
      this.digital_output2_send_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output2_send_button.TabIndex = 4;
      this.digital_output2_send_button.Text = "Отправить";
      this.digital_output2_send_button.UseVisualStyleBackColor = true;
      this.digital_output2_send_button.Click += new
        System.EventHandler (this.digital_output2_send_button_Click);

      this.digital_output1_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.digital_output1_send_button.Location = new System.Drawing.Point (155, 16);
      this.digital_output1_send_button.Name = "digital_output1_send_button";
      this.digital_output1_send_button.Size = new System.Drawing.Size (75, 23);
      this.digital_output1_send_button.TabIndex = 1;
      this.digital_output1_send_button.Text = "Отправить";
      this.digital_output1_send_button.UseVisualStyleBackColor = true;
      this.digital_output1_send_button.Click += new
        System.EventHandler (this.digital_output1_send_button_Click);

      // These share text and coordinates with the delay labels but belong to a different parent.
      // Locations are relative to each control's own group box, so the rows coincide only within
      // their boxes.
      this.digital_output4_label.AutoSize = true;
      this.digital_output4_label.Location = new System.Drawing.Point (6, 99);
      this.digital_output4_label.Name = "digital_output4_label";
      this.digital_output4_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output4_label.TabIndex = 3;
      this.digital_output4_label.Text = "4:";

      this.digital_output3_label.AutoSize = true;
      this.digital_output3_label.Location = new System.Drawing.Point (6, 73);
      this.digital_output3_label.Name = "digital_output3_label";
      this.digital_output3_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output3_label.TabIndex = 2;
      this.digital_output3_label.Text = "3:";

      this.digital_output2_label.AutoSize = true;
      this.digital_output2_label.Location = new System.Drawing.Point (6, 47);
      this.digital_output2_label.Name = "digital_output2_label";
      this.digital_output2_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output2_label.TabIndex = 1;
      this.digital_output2_label.Text = "2:";

      this.digital_output1_label.AutoSize = true;
      this.digital_output1_label.Location = new System.Drawing.Point (6, 21);
      this.digital_output1_label.Name = "digital_output1_label";
      this.digital_output1_label.Size = new System.Drawing.Size (16, 13);
      this.digital_output1_label.TabIndex = 0;
      this.digital_output1_label.Text = "1:";

      // The analog tab holds just the configuration group. Every analog input control lives inside
      // that box.
      this.analog_inputs_tabPage.Controls.Add (this.analog_inputs_config_groupBox);
      this.analog_inputs_tabPage.Location = new System.Drawing.Point (4, 22);
      this.analog_inputs_tabPage.Name = "analog_inputs_tabPage";
      this.analog_inputs_tabPage.Size = new System.Drawing.Size (667, 324);
      this.analog_inputs_tabPage.TabIndex = 13;
      this.analog_inputs_tabPage.Text = "Аналоговые входы";
      this.analog_inputs_tabPage.UseVisualStyleBackColor = true;

      // Four rows, each made of a number label, an "Включен" check box, a send button and an ask
      // button. Rows are 29 px apart: buttons at y 17, 46, 75 and 104.
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input3_config_checkBox);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input2_config_checkBox);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input1_config_checkBox);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input4_config_ask_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input4_config_send_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input4_config_checkBox);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input4_config_label);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input3_config_ask_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input2_config_ask_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input1_config_ask_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input3_config_send_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input2_config_send_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input1_config_send_button);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input3_config_label);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input2_config_label);
      this.analog_inputs_config_groupBox.Controls.Add (this.analog_input1_config_label);
      this.analog_inputs_config_groupBox.Location = new System.Drawing.Point (3, 3);
      this.analog_inputs_config_groupBox.Name = "analog_inputs_config_groupBox";
      this.analog_inputs_config_groupBox.Size = new System.Drawing.Size (303, 133);
      this.analog_inputs_config_groupBox.TabIndex = 0;
      this.analog_inputs_config_groupBox.TabStop = false;
      this.analog_inputs_config_groupBox.Text = "Конфигурация аналоговых входов:";

      // CheckedChanged fires on every change of Checked once it is hooked, including changes made
      // from code. Setting this box after a read from the unit therefore also runs the handler.
      this.analog_input3_config_checkBox.AutoSize = true;
      this.analog_input3_config_checkBox.Location = new System.Drawing.Point (25, 79);
      this.analog_input3_config_checkBox.Name = "analog_input3_config_checkBox";
      this.analog_input3_config_checkBox.Size = new System.Drawing.Size (70, 17);
      this.analog_input3_config_checkBox.TabIndex = 15;
      this.analog_input3_config_checkBox.Text = "Включен";
      this.analog_input3_config_checkBox.UseVisualStyleBackColor = true;
      this.analog_input3_config_checkBox.CheckedChanged += new
        System.EventHandler (this.analog_input3_config_checkBox_CheckedChanged);

      this.analog_input2_config_checkBox.AutoSize = true;
      this.analog_input2_config_checkBox.Location = new System.Drawing.Point (25, 50);
      this.analog_input2_config_checkBox.Name = "analog_input2_config_checkBox";
      this.analog_input2_config_checkBox.Size = new System.Drawing.Size (70, 17);
      this.analog_input2_config_checkBox.TabIndex = 14;
      this.analog_input2_config_checkBox.Text = "Включен";
      this.analog_input2_config_checkBox.UseVisualStyleBackColor = true;
      this.analog_input2_config_checkBox.CheckedChanged += new
        System.EventHandler (this.analog_input2_config_checkBox_CheckedChanged);

      this.analog_input1_config_checkBox.AutoSize = true;
      this.analog_input1_config_checkBox.Location = new System.Drawing.Point (25, 21);
      this.analog_input1_config_checkBox.Name = "analog_input1_config_checkBox";
      this.analog_input1_config_checkBox.Size = new System.Drawing.Size (70, 17);
      this.analog_input1_config_checkBox.TabIndex = 13;
      this.analog_input1_config_checkBox.Text = "Включен";
      this.analog_input1_config_checkBox.UseVisualStyleBackColor = true;
      this.analog_input1_config_checkBox.CheckedChanged += new
        System.EventHandler (this.analog_input1_config_checkBox_CheckedChanged);

      // Bottom row: 104 + 23 = 127 fits inside the 133 px group height with 6 px to spare. A fifth
      // row would need a taller group box.
      this.analog_input4_config_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.analog_input4_config_ask_button.Location = new System.Drawing.Point (222, 104);
      this.analog_input4_config_ask_button.Name = "analog_input4_config_ask_button";
      this.analog_input4_config_ask_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input4_config_ask_button.TabIndex = 12;
      this.analog_input4_config_ask_button.Text = "Запросить";
      this.analog_input4_config_ask_button.UseVisualStyleBackColor = true;
      this.analog_input4_config_ask_button.Click += new
        System.EventHandler (this.analog_input4_config_ask_button_Click);

      this.analog_input4_config_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.analog_input4_config_send_button.Location = new System.Drawing.Point (141, 104);
      this.analog_input4_config_send_button.Name = "analog_input4_config_send_button";
      this.analog_input4_config_send_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input4_config_send_button.TabIndex = 11;
      this.analog_input4_config_send_button.Text = "Отправить";
      this.analog_input4_config_send_button.UseVisualStyleBackColor = true;
      this.analog_input4_config_send_button.Click += new
        System.EventHandler (this.analog_input4_config_send_button_Click);

      this.analog_input4_config_checkBox.AutoSize = true;
      this.analog_input4_config_checkBox.Location = new System.Drawing.Point (25, 108);
      this.analog_input4_config_checkBox.Name = "analog_input4_config_checkBox";
      this.analog_input4_config_checkBox.Size = new System.Drawing.Size (70, 17);
      this.analog_input4_config_checkBox.TabIndex = 10;
      this.analog_input4_config_checkBox.Text = "Включен";
      this.analog_input4_config_checkBox.UseVisualStyleBackColor = true;
      this.analog_input4_config_checkBox.CheckedChanged += new
        System.EventHandler (this.analog_input4_config_checkBox_CheckedChanged);

      this.analog_input4_config_label.AutoSize = true;
      this.analog_input4_config_label.Location = new System.Drawing.Point (6, 109);
      this.analog_input4_config_label.Name = "analog_input4_config_label";
      this.analog_input4_config_label.Size = new System.Drawing.Size (13, 13);
      this.analog_input4_config_label.TabIndex = 9;
      this.analog_input4_config_label.Text = "4";

      this.analog_input3_config_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.analog_input3_config_ask_button.Location = new System.Drawing.Point (222, 75);
      this.analog_input3_config_ask_button.Name = "analog_input3_config_ask_button";
      this.analog_input3_config_ask_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input3_config_ask_button.TabIndex = 8;
      this.analog_input3_config_ask_button.Text = "Запросить";
      this.analog_input3_config_ask_button.UseVisualStyleBackColor = true;
      this.analog_input3_config_ask_button.Click += new
        System.EventHandler (this.analog_input3_config_ask_button_Click);

      this.analog_input2_config_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.analog_input2_config_ask_button.Location = new System.Drawing.Point (222, 46);
      this.analog_input2_config_ask_button.Name = "analog_input2_config_ask_button";
      this.analog_input2_config_ask_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input2_config_ask_button.TabIndex = 5;
      this.analog_input2_config_ask_button.Text = "Запросить";
      this.analog_input2_config_ask_button.UseVisualStyleBackColor = true;
      this.analog_input2_config_ask_button.Click += new
        System.EventHandler (this.analog_input2_config_ask_button_Click);

      this.analog_input1_config_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.analog_input1_config_ask_button.Location = new System.Drawing.Point (222, 17);
      this.analog_input1_config_ask_button.Name = "analog_input1_config_ask_button";
      this.analog_input1_config_ask_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input1_config_ask_button.TabIndex = 2;
      this.analog_input1_config_ask_button.Text = "Запросить";
      this.analog_input1_config_ask_button.UseVisualStyleBackColor = true;
      this.analog_input1_config_ask_button.Click += new
        System.EventHandler (this.analog_input1_config_ask_button_Click);

      this.analog_input3_config_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.analog_input3_config_send_button.Location = new System.Drawing.Point (141, 75);
      this.analog_input3_config_send_button.Name = "analog_input3_config_send_button";
      this.analog_input3_config_send_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input3_config_send_button.TabIndex = 7;
      this.analog_input3_config_send_button.Text = "Отправить";
      this.analog_input3_config_send_button.UseVisualStyleBackColor = true;
      this.analog_input3_config_send_button.Click += new
        System.EventHandler (this.analog_input3_config_send_button_Click);

      this.analog_input2_config_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.analog_input2_config_send_button.Location = new System.Drawing.Point (141, 46);
      this.analog_input2_config_send_button.Name = "analog_input2_config_send_button";
      this.analog_input2_config_send_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input2_config_send_button.TabIndex = 4;
      this.analog_input2_config_send_button.Text = "Отправить";
      this.analog_input2_config_send_button.UseVisualStyleBackColor = true;
      this.analog_input2_config_send_button.Click += new
        System.EventHandler (this.analog_input2_config_send_button_Click);

      this.analog_input1_config_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.analog_input1_config_send_button.Location = new System.Drawing.Point (141, 17);
      this.analog_input1_config_send_button.Name = "analog_input1_config_send_button";
      this.analog_input1_config_send_button.Size = new System.Drawing.Size (75, 23);
      this.analog_input1_config_send_button.TabIndex = 1;
      this.analog_input1_config_send_button.Text = "Отправить";
      this.analog_input1_config_send_button.UseVisualStyleBackColor = true;
      this.analog_input1_config_send_button.Click += new
        System.EventHandler (this.analog_input1_config_send_button_Click);

      this.analog_input3_config_label.AutoSize = true;
      this.analog_input3_config_label.Location = new System.Drawing.Point (6, 80);
      this.analog_input3_config_label.Name = "analog_input3_config_label";
      this.analog_input3_config_label.Size = new System.Drawing.Size (13, 13);
      this.analog_input3_config_label.TabIndex = 5;
      this.analog_input3_config_label.Text = "3";

      this.analog_input2_config_label.AutoSize = true;
      this.analog_input2_config_label.Location = new System.Drawing.Point (6, 51);
      this.analog_input2_config_label.Name = "analog_input2_config_label";
      this.analog_input2_config_label.Size = new System.Drawing.Size (13, 13);
      this.analog_input2_config_label.TabIndex = 4;
      this.analog_input2_config_label.Text = "2";

      this.analog_input1_config_label.AutoSize = true;
      this.analog_input1_config_label.Location = new System.Drawing.Point (6, 22);
      this.analog_input1_config_label.Name = "analog_input1_config_label";
      this.analog_input1_config_label.Size = new System.Drawing.Size (13, 13);
      this.analog_input1_config_label.TabIndex = 3;
      this.analog_input1_config_label.Text = "1";

      // Stacking on this tab: the fuel meter group covers y 3..63, the LLS group y 69..289, and
      // the two note lines sit at y 292 and 305.
      this.fuel_tabPage.Controls.Add (this.lls_fuel_meter_groupBox);
      this.fuel_tabPage.Controls.Add (this.fuel_for_pulse_meter2_label);
      this.fuel_tabPage.Controls.Add (this.fuel_for_pulse_meter1_label);
      this.fuel_tabPage.Controls.Add (this.fuel_meter_groupBox);
      this.fuel_tabPage.Location = new System.Drawing.Point (4, 22);
      this.fuel_tabPage.Name = "fuel_tabPage";
      this.fuel_tabPage.Size = new System.Drawing.Size (667, 319);
      this.fuel_tabPage.TabIndex = 5;
      this.fuel_tabPage.Text = "Топливо";
      this.fuel_tabPage.UseVisualStyleBackColor = true;

      // Eight identical LLS rows. Each has a number label, an enable check box, an RS-485 check
      // box, an address box, a send button and an ask button. The three header labels added first
      // name the columns, because the row check boxes carry no caption of their own.
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter_address_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter_485_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter_enable_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_address_numericUpDown);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_485_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_enable_checkBox);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_label);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter7_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter6_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter5_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter4_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter3_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter2_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter1_send_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_ask_button);
      this.lls_fuel_meter_groupBox.Controls.Add (this.lls_fuel_meter0_send_button);
      // 69 = 3 (fuel meter group top) + 60 (its height) + 6 px gap.
      this.lls_fuel_meter_groupBox.Location = new System.Drawing.Point (3, 69);
      this.lls_fuel_meter_groupBox.Name = "lls_fuel_meter_groupBox";
      this.lls_fuel_meter_groupBox.Size = new System.Drawing.Size (661, 220);
      this.lls_fuel_meter_groupBox.TabIndex = 1;
      this.lls_fuel_meter_groupBox.TabStop = false;
      this.lls_fuel_meter_groupBox.Text = "Датчик LLS:";

      // Rows are 23 px apart, with y = 31 + 23·n for row n. Row 7 is at 31 + 161 = 192.
      this.lls_fuel_meter7_address_numericUpDown.Location = new System.Drawing.Point (129, 192);
      // Maximum must be set before Value. With the default Maximum of 100, assigning 255 first
      // would throw ArgumentOutOfRangeException. The range 0..255 is the range of one byte.
      this.lls_fuel_meter7_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter7_address_numericUpDown.Name = "lls_fuel_meter7_address_numericUpDown";
      this.lls_fuel_meter7_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter7_address_numericUpDown.TabIndex = 19;
      // Every row starts at 255, the top of its range. ValueChanged is not hooked yet, so this
      // start value never reaches LLSAddress_ValueChanged.
      this.lls_fuel_meter7_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      // One handler serves all eight address boxes. It receives the changed box as sender, and
      // only that argument tells it which row changed.
      this.lls_fuel_meter7_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter6_address_numericUpDown.Location = new System.Drawing.Point (129, 169);
      this.lls_fuel_meter6_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter6_address_numericUpDown.Name = "lls_fuel_meter6_address_numericUpDown";
      this.lls_fuel_meter6_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter6_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter6_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter6_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter5_address_numericUpDown.Location = new System.Drawing.Point (129, 146);
      this.lls_fuel_meter5_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter5_address_numericUpDown.Name = "lls_fuel_meter5_address_numericUpDown";
      this.lls_fuel_meter5_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter5_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter5_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter5_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter4_address_numericUpDown.Location = new System.Drawing.Point (129, 123);
      this.lls_fuel_meter4_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter4_address_numericUpDown.Name = "lls_fuel_meter4_address_numericUpDown";
      this.lls_fuel_meter4_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter4_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter4_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter4_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter3_address_numericUpDown.Location = new System.Drawing.Point (129, 100);
      this.lls_fuel_meter3_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter3_address_numericUpDown.Name = "lls_fuel_meter3_address_numericUpDown";
      this.lls_fuel_meter3_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter3_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter3_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter3_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter2_address_numericUpDown.Location = new System.Drawing.Point (129, 77);
      this.lls_fuel_meter2_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter2_address_numericUpDown.Name = "lls_fuel_meter2_address_numericUpDown";
      this.lls_fuel_meter2_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter2_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter2_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter2_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter1_address_numericUpDown.Location = new System.Drawing.Point (129, 54);
      this.lls_fuel_meter1_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter1_address_numericUpDown.Name = "lls_fuel_meter1_address_numericUpDown";
      this.lls_fuel_meter1_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter1_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter1_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter1_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      this.lls_fuel_meter0_address_numericUpDown.Location = new System.Drawing.Point (129, 31);
      this.lls_fuel_meter0_address_numericUpDown.Maximum = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter0_address_numericUpDown.Name = "lls_fuel_meter0_address_numericUpDown";
      this.lls_fuel_meter0_address_numericUpDown.Size = new System.Drawing.Size (48, 20);
      this.lls_fuel_meter0_address_numericUpDown.TabIndex = 19;
      this.lls_fuel_meter0_address_numericUpDown.Value = new decimal (new int [] {255, 0, 0, 0});
      this.lls_fuel_meter0_address_numericUpDown.ValueChanged += new
        System.EventHandler (this.LLSAddress_ValueChanged);

      // Text is a single space, so the box shows no caption beside it. AutoSize keeps it at 29x17,
      // and the column header label explains what it means.
      this.lls_fuel_meter7_485_checkBox.AutoSize = true;
      this.lls_fuel_meter7_485_checkBox.Location = new System.Drawing.Point (83, 193);
      this.lls_fuel_meter7_485_checkBox.Name = "lls_fuel_meter7_485_checkBox";
      this.lls_fuel_meter7_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter7_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter7_485_checkBox.Text = " ";
      this.lls_fuel_meter7_485_checkBox.UseVisualStyleBackColor = true;
      // LLS485_CheckedChanged is shared by all eight rows in the same way as the address handler.
      // The row is known only from sender.
      this.lls_fuel_meter7_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter6_485_checkBox.AutoSize = true;
      this.lls_fuel_meter6_485_checkBox.Location = new System.Drawing.Point (83, 170);
      this.lls_fuel_meter6_485_checkBox.Name = "lls_fuel_meter6_485_checkBox";
      this.lls_fuel_meter6_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter6_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter6_485_checkBox.Text = " ";
      this.lls_fuel_meter6_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter6_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter5_485_checkBox.AutoSize = true;
      this.lls_fuel_meter5_485_checkBox.Location = new System.Drawing.Point (83, 147);
      this.lls_fuel_meter5_485_checkBox.Name = "lls_fuel_meter5_485_checkBox";
      this.lls_fuel_meter5_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter5_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter5_485_checkBox.Text = " ";
      this.lls_fuel_meter5_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter5_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter4_485_checkBox.AutoSize = true;
      this.lls_fuel_meter4_485_checkBox.Location = new System.Drawing.Point (83, 124);
      this.lls_fuel_meter4_485_checkBox.Name = "lls_fuel_meter4_485_checkBox";
      this.lls_fuel_meter4_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter4_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter4_485_checkBox.Text = " ";
      this.lls_fuel_meter4_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter4_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter3_485_checkBox.AutoSize = true;
      this.lls_fuel_meter3_485_checkBox.Location = new System.Drawing.Point (83, 101);
      this.lls_fuel_meter3_485_checkBox.Name = "lls_fuel_meter3_485_checkBox";
      this.lls_fuel_meter3_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter3_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter3_485_checkBox.Text = " ";
      this.lls_fuel_meter3_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter3_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter2_485_checkBox.AutoSize = true;
      this.lls_fuel_meter2_485_checkBox.Location = new System.Drawing.Point (83, 78);
      this.lls_fuel_meter2_485_checkBox.Name = "lls_fuel_meter2_485_checkBox";
      this.lls_fuel_meter2_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter2_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter2_485_checkBox.Text = " ";
      this.lls_fuel_meter2_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter2_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter1_485_checkBox.AutoSize = true;
      this.lls_fuel_meter1_485_checkBox.Location = new System.Drawing.Point (83, 55);
      this.lls_fuel_meter1_485_checkBox.Name = "lls_fuel_meter1_485_checkBox";
      this.lls_fuel_meter1_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter1_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter1_485_checkBox.Text = " ";
      this.lls_fuel_meter1_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter1_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter0_485_checkBox.AutoSize = true;
      this.lls_fuel_meter0_485_checkBox.Location = new System.Drawing.Point (83, 32);
      this.lls_fuel_meter0_485_checkBox.Name = "lls_fuel_meter0_485_checkBox";
      this.lls_fuel_meter0_485_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter0_485_checkBox.TabIndex = 17;
      this.lls_fuel_meter0_485_checkBox.Text = " ";
      this.lls_fuel_meter0_485_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter0_485_checkBox.CheckedChanged += new
        System.EventHandler (this.LLS485_CheckedChanged);

      this.lls_fuel_meter7_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter7_enable_checkBox.Location = new System.Drawing.Point (28, 193);
      this.lls_fuel_meter7_enable_checkBox.Name = "lls_fuel_meter7_enable_checkBox";
      this.lls_fuel_meter7_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter7_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter7_enable_checkBox.Text = " ";
      this.lls_fuel_meter7_enable_checkBox.UseVisualStyleBackColor = true;
      // LLSEnable_CheckedChanged is likewise shared, so adding a row only means wiring the new box
      // to the same handler.
      this.lls_fuel_meter7_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter7_label.AutoSize = true;
      this.lls_fuel_meter7_label.Location = new System.Drawing.Point (6, 194);
      this.lls_fuel_meter7_label.Name = "lls_fuel_meter7_label";
      this.lls_fuel_meter7_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter7_label.TabIndex = 15;
      // Control names count rows from 0 but the captions count from 1, so meter7 shows "8:". Keep
      // that offset when adding or renaming rows.
      this.lls_fuel_meter7_label.Text = "8:";

      this.lls_fuel_meter6_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter6_enable_checkBox.Location = new System.Drawing.Point (28, 170);
      this.lls_fuel_meter6_enable_checkBox.Name = "lls_fuel_meter6_enable_checkBox";
      this.lls_fuel_meter6_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter6_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter6_enable_checkBox.Text = " ";
      this.lls_fuel_meter6_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter6_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter6_label.AutoSize = true;
      this.lls_fuel_meter6_label.Location = new System.Drawing.Point (6, 171);
      this.lls_fuel_meter6_label.Name = "lls_fuel_meter6_label";
      this.lls_fuel_meter6_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter6_label.TabIndex = 15;
      this.lls_fuel_meter6_label.Text = "7:";

      this.lls_fuel_meter5_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter5_enable_checkBox.Location = new System.Drawing.Point (28, 147);
      this.lls_fuel_meter5_enable_checkBox.Name = "lls_fuel_meter5_enable_checkBox";
      this.lls_fuel_meter5_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter5_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter5_enable_checkBox.Text = " ";
      this.lls_fuel_meter5_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter5_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter5_label.AutoSize = true;
      this.lls_fuel_meter5_label.Location = new System.Drawing.Point (6, 148);
      this.lls_fuel_meter5_label.Name = "lls_fuel_meter5_label";
      this.lls_fuel_meter5_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter5_label.TabIndex = 15;
      this.lls_fuel_meter5_label.Text = "6:";

      this.lls_fuel_meter4_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter4_enable_checkBox.Location = new System.Drawing.Point (28, 124);
      this.lls_fuel_meter4_enable_checkBox.Name = "lls_fuel_meter4_enable_checkBox";
      this.lls_fuel_meter4_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter4_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter4_enable_checkBox.Text = " ";
      this.lls_fuel_meter4_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter4_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter4_label.AutoSize = true;
      this.lls_fuel_meter4_label.Location = new System.Drawing.Point (6, 125);
      this.lls_fuel_meter4_label.Name = "lls_fuel_meter4_label";
      this.lls_fuel_meter4_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter4_label.TabIndex = 15;
      this.lls_fuel_meter4_label.Text = "5:";

      this.lls_fuel_meter3_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter3_enable_checkBox.Location = new System.Drawing.Point (28, 101);
      this.lls_fuel_meter3_enable_checkBox.Name = "lls_fuel_meter3_enable_checkBox";
      this.lls_fuel_meter3_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter3_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter3_enable_checkBox.Text = " ";
      this.lls_fuel_meter3_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter3_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter3_label.AutoSize = true;
      this.lls_fuel_meter3_label.Location = new System.Drawing.Point (6, 102);
      this.lls_fuel_meter3_label.Name = "lls_fuel_meter3_label";
      this.lls_fuel_meter3_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter3_label.TabIndex = 15;
      this.lls_fuel_meter3_label.Text = "4:";

      this.lls_fuel_meter2_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter2_enable_checkBox.Location = new System.Drawing.Point (28, 78);
      this.lls_fuel_meter2_enable_checkBox.Name = "lls_fuel_meter2_enable_checkBox";
      this.lls_fuel_meter2_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter2_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter2_enable_checkBox.Text = " ";
      this.lls_fuel_meter2_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter2_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter2_label.AutoSize = true;
      this.lls_fuel_meter2_label.Location = new System.Drawing.Point (6, 79);
      this.lls_fuel_meter2_label.Name = "lls_fuel_meter2_label";
      this.lls_fuel_meter2_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter2_label.TabIndex = 15;
      this.lls_fuel_meter2_label.Text = "3:";

      this.lls_fuel_meter1_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter1_enable_checkBox.Location = new System.Drawing.Point (28, 55);
      this.lls_fuel_meter1_enable_checkBox.Name = "lls_fuel_meter1_enable_checkBox";
      this.lls_fuel_meter1_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter1_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter1_enable_checkBox.Text = " ";
      this.lls_fuel_meter1_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter1_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter1_label.AutoSize = true;
      this.lls_fuel_meter1_label.Location = new System.Drawing.Point (6, 56);
      this.lls_fuel_meter1_label.Name = "lls_fuel_meter1_label";
      this.lls_fuel_meter1_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter1_label.TabIndex = 15;
      this.lls_fuel_meter1_label.Text = "2:";

      this.lls_fuel_meter0_enable_checkBox.AutoSize = true;
      this.lls_fuel_meter0_enable_checkBox.Location = new System.Drawing.Point (28, 32);
      this.lls_fuel_meter0_enable_checkBox.Name = "lls_fuel_meter0_enable_checkBox";
      this.lls_fuel_meter0_enable_checkBox.Size = new System.Drawing.Size (29, 17);
      this.lls_fuel_meter0_enable_checkBox.TabIndex = 16;
      this.lls_fuel_meter0_enable_checkBox.Text = " ";
      this.lls_fuel_meter0_enable_checkBox.UseVisualStyleBackColor = true;
      this.lls_fuel_meter0_enable_checkBox.CheckedChanged += new
        System.EventHandler (this.LLSEnable_CheckedChanged);

      this.lls_fuel_meter0_label.AutoSize = true;
      this.lls_fuel_meter0_label.Location = new System.Drawing.Point (6, 33);
      this.lls_fuel_meter0_label.Name = "lls_fuel_meter0_label";
      this.lls_fuel_meter0_label.Size = new System.Drawing.Size (16, 13);
      this.lls_fuel_meter0_label.TabIndex = 15;
      this.lls_fuel_meter0_label.Text = "1:";

      this.lls_fuel_meter7_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter7_ask_button.Location = new System.Drawing.Point (297, 189);
      this.lls_fuel_meter7_ask_button.Name = "lls_fuel_meter7_ask_button";
      this.lls_fuel_meter7_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter7_ask_button.TabIndex = 4;
      this.lls_fuel_meter7_ask_button.Text = "Запросить";
      this.lls_fuel_meter7_ask_button.UseVisualStyleBackColor = true;
      // All eight ask buttons share lls_fuel_meter_ask_button_Click, and all eight send buttons
      // share lls_fuel_meter_send_button_Click. The handler tells rows apart only by the button
      // passed as sender.
      this.lls_fuel_meter7_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter7_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      // Send buttons sit at x 218 and ask buttons at x 297, so 218 + 73 leaves a 6 px gap before
      // the ask button.
      this.lls_fuel_meter7_send_button.Location = new System.Drawing.Point (218, 189);
      this.lls_fuel_meter7_send_button.Name = "lls_fuel_meter7_send_button";
      this.lls_fuel_meter7_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter7_send_button.TabIndex = 3;
      this.lls_fuel_meter7_send_button.Text = "Отправить";
      this.lls_fuel_meter7_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter7_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter6_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter6_ask_button.Location = new System.Drawing.Point (297, 166);
      this.lls_fuel_meter6_ask_button.Name = "lls_fuel_meter6_ask_button";
      this.lls_fuel_meter6_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter6_ask_button.TabIndex = 4;
      this.lls_fuel_meter6_ask_button.Text = "Запросить";
      this.lls_fuel_meter6_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter6_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter6_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter6_send_button.Location = new System.Drawing.Point (218, 166);
      this.lls_fuel_meter6_send_button.Name = "lls_fuel_meter6_send_button";
      this.lls_fuel_meter6_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter6_send_button.TabIndex = 3;
      this.lls_fuel_meter6_send_button.Text = "Отправить";
      this.lls_fuel_meter6_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter6_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter5_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter5_ask_button.Location = new System.Drawing.Point (297, 143);
      this.lls_fuel_meter5_ask_button.Name = "lls_fuel_meter5_ask_button";
      this.lls_fuel_meter5_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter5_ask_button.TabIndex = 4;
      this.lls_fuel_meter5_ask_button.Text = "Запросить";
      this.lls_fuel_meter5_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter5_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter5_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter5_send_button.Location = new System.Drawing.Point (218, 143);
      this.lls_fuel_meter5_send_button.Name = "lls_fuel_meter5_send_button";
      this.lls_fuel_meter5_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter5_send_button.TabIndex = 3;
      this.lls_fuel_meter5_send_button.Text = "Отправить";
      this.lls_fuel_meter5_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter5_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter4_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter4_ask_button.Location = new System.Drawing.Point (297, 120);
      this.lls_fuel_meter4_ask_button.Name = "lls_fuel_meter4_ask_button";
      this.lls_fuel_meter4_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter4_ask_button.TabIndex = 4;
      this.lls_fuel_meter4_ask_button.Text = "Запросить";
      this.lls_fuel_meter4_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter4_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter4_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter4_send_button.Location = new System.Drawing.Point (218, 120);
      this.lls_fuel_meter4_send_button.Name = "lls_fuel_meter4_send_button";
      this.lls_fuel_meter4_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter4_send_button.TabIndex = 3;
      this.lls_fuel_meter4_send_button.Text = "Отправить";
      this.lls_fuel_meter4_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter4_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter3_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter3_ask_button.Location = new System.Drawing.Point (297, 97);
      this.lls_fuel_meter3_ask_button.Name = "lls_fuel_meter3_ask_button";
      this.lls_fuel_meter3_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter3_ask_button.TabIndex = 4;
      this.lls_fuel_meter3_ask_button.Text = "Запросить";
      this.lls_fuel_meter3_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter3_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter3_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter3_send_button.Location = new System.Drawing.Point (218, 97);
      this.lls_fuel_meter3_send_button.Name = "lls_fuel_meter3_send_button";
      this.lls_fuel_meter3_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter3_send_button.TabIndex = 3;
      this.lls_fuel_meter3_send_button.Text = "Отправить";
      this.lls_fuel_meter3_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter3_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter2_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter2_ask_button.Location = new System.Drawing.Point (297, 74);
      this.lls_fuel_meter2_ask_button.Name = "lls_fuel_meter2_ask_button";
      this.lls_fuel_meter2_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter2_ask_button.TabIndex = 4;
      this.lls_fuel_meter2_ask_button.Text = "Запросить";
      this.lls_fuel_meter2_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter2_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter2_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter2_send_button.Location = new System.Drawing.Point (218, 74);
      this.lls_fuel_meter2_send_button.Name = "lls_fuel_meter2_send_button";
      this.lls_fuel_meter2_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter2_send_button.TabIndex = 3;
      this.lls_fuel_meter2_send_button.Text = "Отправить";
      this.lls_fuel_meter2_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter2_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter1_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter1_ask_button.Location = new System.Drawing.Point (297, 51);
      this.lls_fuel_meter1_ask_button.Name = "lls_fuel_meter1_ask_button";
      this.lls_fuel_meter1_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter1_ask_button.TabIndex = 4;
      this.lls_fuel_meter1_ask_button.Text = "Запросить";
      this.lls_fuel_meter1_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter1_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter1_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter1_send_button.Location = new System.Drawing.Point (218, 51);
      this.lls_fuel_meter1_send_button.Name = "lls_fuel_meter1_send_button";
      this.lls_fuel_meter1_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter1_send_button.TabIndex = 3;
      this.lls_fuel_meter1_send_button.Text = "Отправить";
      this.lls_fuel_meter1_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter1_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      this.lls_fuel_meter0_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.lls_fuel_meter0_ask_button.Location = new System.Drawing.Point (297, 28);
      this.lls_fuel_meter0_ask_button.Name = "lls_fuel_meter0_ask_button";
      this.lls_fuel_meter0_ask_button.Size = new System.Drawing.Size (75, 23);
      this.lls_fuel_meter0_ask_button.TabIndex = 4;
      this.lls_fuel_meter0_ask_button.Text = "Запросить";
      this.lls_fuel_meter0_ask_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter0_ask_button.Click += new
        System.EventHandler (this.lls_fuel_meter_ask_button_Click);

      this.lls_fuel_meter0_send_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.lls_fuel_meter0_send_button.Location = new System.Drawing.Point (218, 28);
      this.lls_fuel_meter0_send_button.Name = "lls_fuel_meter0_send_button";
      this.lls_fuel_meter0_send_button.Size = new System.Drawing.Size (73, 23);
      this.lls_fuel_meter0_send_button.TabIndex = 3;
      this.lls_fuel_meter0_send_button.Text = "Отправить";
      this.lls_fuel_meter0_send_button.UseVisualStyleBackColor = true;
      this.lls_fuel_meter0_send_button.Click += new
        System.EventHandler (this.lls_fuel_meter_send_button_Click);

      // The second line of a two-line note. It sits 13 px below the first line (292 → 305),
      // exactly one label height.
      this.fuel_for_pulse_meter2_label.AutoSize = true;
      this.fuel_for_pulse_meter2_label.Location = new System.Drawing.Point (3, 305);
      this.fuel_for_pulse_meter2_label.Name = "fuel_for_pulse_meter2_label";
      this.fuel_for_pulse_meter2_label.Size = new System.Drawing.Size (606, 13);
      this.fuel_for_pulse_meter2_label.TabIndex = 3;
      // The note names other UI by its caption, and nothing ties these strings to those captions.
      // If they change, this text has to be edited by hand.
      this.fuel_for_pulse_meter2_label.Text =
        "Для этого измените значение соответсвующего входа на \"Импульсный счетчик\" или \"Дифференциальный счетчик\".";

      this.fuel_for_pulse_meter1_label.AutoSize = true;
      this.fuel_for_pulse_meter1_label.Location = new System.Drawing.Point (3, 292);
      this.fuel_for_pulse_meter1_label.Name = "fuel_for_pulse_meter1_label";
      this.fuel_for_pulse_meter1_label.Size = new System.Drawing.Size (499, 13);
      this.fuel_for_pulse_meter1_label.TabIndex = 2;
      // The first note line starts at y 292, 3 px below the LLS group's bottom at 289.
      this.fuel_for_pulse_meter1_label.Text =
        "Настройка импульсных проточных расходомеров производится во вкладке «Цифровые входы».";

      // Flow meter settings: an activity check box, the prescaler box and the pulses-per-liter
      // field, with their own send and ask buttons.
      this.fuel_meter_groupBox.Controls.Add (this.send_fuel_meter_prescaler_ask_button);
      this.fuel_meter_groupBox.Controls.Add (this.send_fuel_meter_prescaler_button);
      this.fuel_meter_groupBox.Controls.Add (this.fuel_meter_pulses_per_liter_textBox);
      this.fuel_meter_groupBox.Controls.Add (this.fuel_meter_prescaler_numericUpDown);
      this.fuel_meter_groupBox.Controls.Add (this.fuel_meter_pulses_per_liter_label);
      this.fuel_meter_groupBox.Controls.Add (this.fuel_meter_prescaler_label);
      this.fuel_meter_groupBox.Controls.Add (this.fuel_meter_activity_checkBox);
      this.fuel_meter_groupBox.Location = new System.Drawing.Point (3, 3);
      this.fuel_meter_groupBox.Name = "fuel_meter_groupBox";
      this.fuel_meter_groupBox.Size = new System.Drawing.Size (661, 60);
      this.fuel_meter_groupBox.TabIndex = 0;
      this.fuel_meter_groupBox.TabStop = false;
      this.fuel_meter_groupBox.Text = "Датчик расхода топлива:";

      // Despite the "send_" prefix this is the ask ("Запросить") button. Its menu and handler
      // follow the ask pattern.
      this.send_fuel_meter_prescaler_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
      this.send_fuel_meter_prescaler_ask_button.Location = new System.Drawing.Point (580, 11);
      this.send_fuel_meter_prescaler_ask_button.Name = "send_fuel_meter_prescaler_ask_button";
      this.send_fuel_meter_prescaler_ask_button.Size = new System.Drawing.Size (75, 23);
      this.send_fuel_meter_prescaler_ask_button.TabIndex = 4;
      this.send_fuel_meter_prescaler_ask_button.Text = "Запросить";
      this.send_fuel_meter_prescaler_ask_button.UseVisualStyleBackColor = true;
      this.send_fuel_meter_prescaler_ask_button.Click += new
        System.EventHandler (this.send_fuel_meter_prescaler_ask_button_Click);

      this.send_fuel_meter_prescaler_button.ContextMenuStrip = this.show_contextMenuStrip;
      this.send_fuel_meter_prescaler_button.Location = new System.Drawing.Point (501, 11);
      this.send_fuel_meter_prescaler_button.Name = "send_fuel_meter_prescaler_button";
      this.send_fuel_meter_prescaler_button.Size = new System.Drawing.Size (73, 23);
      this.send_fuel_meter_prescaler_button.TabIndex = 3;
      this.send_fuel_meter_prescaler_button.Text = "Отправить";
      this.send_fuel_meter_prescaler_button.UseVisualStyleBackColor = true;
      this.send_fuel_meter_prescaler_button.Click += new
        System.EventHandler (this.send_fuel_meter_prescaler_button_Click);

      // A TextBox, unlike the NumericUpDown boxes, puts no limit on digits or range. Text reaching
      // its handler can be empty or non-numeric.
      this.fuel_meter_pulses_per_liter_textBox.Location = new System.Drawing.Point (295, 36);
      this.fuel_meter_pulses_per_liter_textBox.Name = "fuel_meter_pulses_per_liter_textBox";
      this.fuel_meter_pulses_per_liter_textBox.Size = new System.Drawing.Size (100, 20);
      this.fuel_meter_pulses_per_liter_textBox.TabIndex = 2;
      // The start text "0" is set before TextChanged is hooked, so it does not run the handler
      // during setup.
      this.fuel_meter_pulses_per_liter_textBox.Text = "0";
      this.fuel_meter_pulses_per_liter_textBox.TextChanged += new
        System.EventHandler (this.fuel_meter_pulses_per_liter_textBox_TextChanged);

      // The prescaler box shares column x 295 with the pulses-per-liter field below it, 22 px
      // apart (y 14 and y 36).
      this.fuel_meter_prescaler_numericUpDown.Location = new System.Drawing.Point (295, 14);
    }
  }
}
