/*
 * An about dialog that hands all of its work to an interpreter: construction, text filling, load
 * handling, link and OK clicks, and disposal. Each one passes the form, and for event handlers
 * also the sender and event arguments, to a named entry run from a shared code stream. None of the
 * C# methods here read or set the control fields directly. Each one only packs the form instance
 * into the argument array for its entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class AboutForm : Form
{
  private string aboutText;
  private IContainer components;
  private TableLayoutPanel tableLayoutPanel;
  private Label titleLabel;
  private Label versionLabel;
  private Label copyrightLabel;
  private Label companyLabel;
  private Label detailLabel;
  private Label dateLabel;
  private Button okButton;
  private LinkLabel websiteLink;
  private RichTextBox descriptionBox;

  /// <summary>
  /// The constructor runs only InitializeComponent. Nothing in this class's C# calls FillInfo or
  /// ApplyTexts.
  /// </summary>
  public AboutForm() => InitializeComponent();

  private void FillInfo()
  {
    object[] args = new object[1] { this };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "g=hRJNK'![", args);
  }

  private void OnFormLoad(object sender, EventArgs e)
  {
    object[] args = new object[3]
    {
      this,
      sender,
      e
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "lJR\\`NK'![", args);
  }

  private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    object[] args = new object[3]
    {
      this,
      sender,
      e
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "hW'WWNK'![", args);
  }

  private void OnOkClick(object sender, EventArgs e)
  {
    object[] args = new object[3]
    {
      this,
      sender,
      e
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "&`A\\1NK'![", args);
  }

  /// <summary>
  /// Dispose makes no base.Dispose call of its own. It passes the form and the disposing flag to
  /// the interpreted entry as a two-slot array.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    object[] args = new object[2]
    {
      this,
      disposing
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "&EAe3NK'![", args);
  }

  private void ApplyTexts()
  {
    object[] args = new object[1] { this };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "%FC,rNK'![", args);
  }

  private void InitializeComponent()
  {
    object[] args = new object[1] { this };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "!SEEnNK'![", args);
  }
}
