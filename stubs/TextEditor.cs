// Stand-in for ICSharpCode.TextEditor, which no registry here serves: a TextBox is the text area and
// its own selection manager and clipboard handler. Of the settings, only Font reaches it.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
	public class TextEditorControl : UserControl
	{
		protected Panel textAreaPanel = new Panel { Dock = DockStyle.Fill };
		/// <summary>
		/// Its Font starts null and the constructor never applies it, so the text box keeps its own
		/// default font until TextEditorProperties is set.
		/// </summary>
		ITextEditorProperties properties = new DefaultTextEditorProperties();

		public TextEditorControl()
		{
			textAreaPanel.Controls.Add(ActiveTextAreaControl.TextArea);
			Controls.Add(textAreaPanel);
		}

		public TextAreaControl ActiveTextAreaControl { get; } = new TextAreaControl();

		public ITextEditorProperties TextEditorProperties
		{
			get { return properties; }
			set { properties = value; ActiveTextAreaControl.TextArea.Font = value.Font; }
		}

		public int TabIndent
		{
			get { return properties.TabIndent; }
			set { properties.TabIndent = value; }
		}

		public override string Text
		{
			get { return ActiveTextAreaControl.TextArea.Text; }
			set { ActiveTextAreaControl.TextArea.Text = value; }
		}
	}

	public class TextAreaControl
	{
		public TextArea TextArea { get; } = new TextArea { Multiline = true, WordWrap = false, Dock = DockStyle.Fill };
	}

	public class TextArea : TextBox
	{
		public TextArea SelectionManager => this;
		public TextArea ClipboardHandler => this;
		public bool HasSomethingSelected => SelectionLength > 0;

		public void RemoveSelectedText()
		{
			SelectedText = "";
		}

		public void Paste(object sender, EventArgs e)
		{
			SelectedText = Clipboard.GetText();
		}
	}
}

namespace ICSharpCode.TextEditor.Document
{
	public enum IndentStyle { Smart }
	public enum LineViewerStyle { None }
	public enum BracketMatchingStyle { Before }

	public interface ITextEditorProperties
	{
		Font Font { get; set; }
		int TabIndent { get; set; }
	}

	public class DefaultTextEditorProperties : ITextEditorProperties
	{
		public Font Font { get; set; }
		public int TabIndent { get; set; }
		/// <summary>
		/// These are plain fields that nothing reads here, whereas the library's matching settings
		/// change how its text area draws and behaves.
		/// </summary>
		public IndentStyle IndentStyle;
		public LineViewerStyle LineViewerStyle;
		public BracketMatchingStyle BracketMatchingStyle;
		public string LineTerminator;
		public Encoding Encoding;
		public bool ShowSpaces, ShowTabs, ShowInvalidLines, ShowEOLMarker, CutCopyWholeLine, MouseWheelScrollDown,
			MouseWheelTextZoom, AllowCaretBeyondEOL, AutoInsertCurlyBracket, ConvertTabsToSpaces, ShowMatchingBracket,
			EnableFolding, ShowVerticalRuler, IsIconBarVisible;
	}
}
