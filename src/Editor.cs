/*
 * A text editor control that applies one fixed layout and set of display and editing properties
 * when constructed, and wraps cut, copy and paste on the active text area. Cut writes the
 * selection to the clipboard and then removes it. Copy only returns the selected text and never
 * writes the clipboard. Paste hands off to the text area's own clipboard handler.
 */
using System;
using System.Text;
using ICSharpCode.TextEditor.Document;
using System.Drawing;
using System.Windows.Forms;


namespace XMLBeautify
{
	public class Editor : ICSharpCode.TextEditor.TextEditorControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		        this.SuspendLayout();
		        textAreaPanel.Size = new System.Drawing.Size(226, 220);
		        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		        this.Name = "Editor";
		        this.Size = new System.Drawing.Size(226, 220);
		        base.TabIndent = 2;
		        this.ResumeLayout(false);
		}

		public Editor() : base()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so this property set replaces the base defaults; it
			// repeats the tab indent of 2 set there.
			this.TextEditorProperties = InitializeProperties();
		}

		static ITextEditorProperties InitializeProperties()
		{
			DefaultTextEditorProperties props = new DefaultTextEditorProperties();
			props.Font = new Font("Courier new", 9.0f, FontStyle.Regular);
			props.IndentStyle = IndentStyle.Smart;
			props.ShowSpaces = false;
			props.LineTerminator = System.Environment.NewLine;
			props.ShowTabs = false;
			props.ShowInvalidLines = false;
			props.ShowEOLMarker = false;
			props.TabIndent = 2;
			props.CutCopyWholeLine = true;
			props.LineViewerStyle = LineViewerStyle.None;
			props.MouseWheelScrollDown = true;
			props.MouseWheelTextZoom = true;
			props.AllowCaretBeyondEOL = false;
			props.AutoInsertCurlyBracket = true;
			props.BracketMatchingStyle = BracketMatchingStyle.Before;
			props.ConvertTabsToSpaces = false;
			props.ShowMatchingBracket = true;
			props.EnableFolding = true;
			props.ShowVerticalRuler = true;
			props.IsIconBarVisible = false;
			props.Encoding = Encoding.Unicode;
			return props;
		}

		public void Cut()
		{
			var area = ActiveTextAreaControl.TextArea;
			if (area.SelectionManager.HasSomethingSelected) {
				// With nothing selected, Cut does nothing and leaves the clipboard unchanged.
				Clipboard.SetText(area.SelectionManager.SelectedText);
				area.SelectionManager.RemoveSelectedText();
			}
		}

		public string Copy()
		{
			var area = ActiveTextAreaControl.TextArea;
			if (area.SelectionManager.HasSomethingSelected ) {
				return area.SelectionManager.SelectedText;
			}
			// An empty selection gives an empty string, never null.
			return "";
		}

		public void Paste()
		{
			var area = ActiveTextAreaControl.TextArea;
			// Passes this control as the sender with empty event arguments.
			area.ClipboardHandler.Paste(this, new EventArgs());
		}
	}
}
