/*
 * Defines a Windows Forms window whose constructor, event handlers, key handling, disposal and
 * layout all forward to the StackInterpreter. Each passes the form itself as args[0], followed by
 * that member's own parameters. The constructor fills titleText through LoadTitle before
 * InitializeComponent builds the controls. ProcessCmdKey and LoadTitle each copy their ref
 * argument into the array before the run, and copy the slot back in a finally block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed partial class SerialMainForm : global::System.Windows.Forms.Form
{
	private global::BFDX.IO.Ports.Protocol_v1.ProSerialPort serialPort;

	private string modelName;

	/// <summary>
	/// The constructor fills this through LoadTitle before InitializeComponent runs.
	/// </summary>
	private string titleText;

	private global::System.ComponentModel.IContainer components;

	private global::System.Windows.Forms.Panel panel1;

	private global::System.Windows.Forms.Button button1;

	private global::System.Windows.Forms.Button button2;

	private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private global::System.Windows.Forms.Label label1;

	private global::System.Windows.Forms.Label label2;

	private global::System.Windows.Forms.Label label3;

	private global::System.Windows.Forms.TextBox textBox1;

	private global::System.Windows.Forms.TextBox textBox2;

	private global::System.Windows.Forms.TextBox textBox3;

	public SerialMainForm()
	{
		SerialMainForm.LoadTitle(ref this.titleText);
		this.InitializeComponent();
	}

	private void RefreshDisplay()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "0Y<:)NK'![", args);
	}

	private void Form_Load(object sender, global::System.EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "pr&,PNK'![", args);
	}

	private void Form_FormClosing(object sender, global::System.EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "UW8=SNK'![", args);
	}

	/// <summary>
	/// The routine's bool goes back to Windows Forms as the handled flag; under the standard Form
	/// contract, true stops further processing of the key.
	/// </summary>
	protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = msg;
		args[2] = keyData;
		StackInterpreter interpreter = ResourceLoader.GetInterpreter();
		Stream stream = ResourceLoader.GetCodeStream();
		try
		{
			return (bool)interpreter.Run(stream, "0#ER.NK'![", args);
		}
		finally
		{
			// Message is a struct, so the routine sees only the boxed copy in args[1]. Unboxing it
			// back carries any replacement to the caller, and throws if the slot no longer holds a
			// Message.
			msg = (global::System.Windows.Forms.Message)args[1];
		}
	}

	private void Button1_Click(object sender, global::System.EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "m`19INK'![", args);
	}

	private void Button2_Click(object sender, global::System.EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "*QF&!NK'![", args);
	}

	private void Control_Click(object sender, global::System.EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "[(qW]NK'![", args);
	}

	private bool IsReady()
	{
		object[] args = new object[1];
		args[0] = this;
		return (bool)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "]&&C,NK'![", args);
	}

	private SerialMainForm.ConnectionInfo ReadConnectionInfo(global::BFDX.IO.Ports.Protocol_v1.ProSerialPort port, string name)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = port;
		args[2] = name;
		return (SerialMainForm.ConnectionInfo)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "l.V)WNK'![", args);
	}

	/// <summary>
	/// The whole of Form.Dispose(bool) is handed to the routine, with the disposing flag boxed at
	/// index 1.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		object[] args = new object[2];
		args[0] = this;
		args[1] = disposing;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "^=8+&NK'![", args);
	}

	private void ClearDisplay()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "S@\"69NK'![", args);
	}

	private static void LoadTitle(ref string text)
	{
		object[] args = new object[1];
		args[0] = text;
		StackInterpreter interpreter = ResourceLoader.GetInterpreter();
		Stream stream = ResourceLoader.GetCodeStream();
		try
		{
			interpreter.Execute(stream, "", args);
		}
		finally
		{
			// This runs even if Execute throws. A non-string left in the slot makes this cast
			// throw InvalidCastException, which then replaces the original exception.
			text = (string)args[0];
		}
	}

	private void InitializeComponent()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "UUuJGNK'![", args);
	}

	/// <summary>
	/// Declares no members here, so a ConnectionInfo returned by ReadConnectionInfo offers C#
	/// callers nothing beyond object's members.
	/// </summary>
	private sealed class ConnectionInfo
	{
	}
}
