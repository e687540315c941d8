/*
 * Settings dialog whose F9 key and button1 both call ApplyChanges to end it with DialogResult.OK;
 * Dispose also releases the components container when disposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed partial class SettingsForm : Form
{
    String sFO;
    List<NamedEntry> zendetiaAH5110List;
    private IContainer components;
    private Button button1;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label label2;
    private ComboBox comboBox1;
    private ComboBox comboBox2;
    private Label label3;
    private ComboBox comboBox3;
    private Label label4;
    private ComboBox comboBox4;
    private ComboBox comboBox5;
    private Label label5;
    private ExNumericUpDown numericUpDown1;
    private Label label6;
    private Label label7;
    private ComboBox comboBox6;
    private Label label8;
    private ComboBox comboBox7;
    private Label label9;
    private ComboBox comboBox8;
    private ComboBox comboBox9;
    private Label label10;

    public SettingsForm()
    {
        InitializeComponent();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // ProcessCmdKey sees keys before the focused control does, so F9 works even while a combo
        // box has focus; returning true keeps the key from being passed on.
        if (keyData == Keys.F9)
        {
            ApplyChanges();
            return true;
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Ends the dialog with DialogResult.OK, so whoever opened it reads the chosen values.
    /// </summary>
    private void ApplyChanges()
    {
        DialogResult = DialogResult.OK;
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Clicking the button takes the same path as F9.
        ApplyChanges();
    }

    protected override void Dispose(bool disposing)
    {
        // components may be null when the form holds no such components; base.Dispose runs in
        // every case.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

/// <summary>
/// Declares no members; here it serves only as the element type of zendetiaAH5110List.
/// </summary>
internal sealed class NamedEntry
{
}
