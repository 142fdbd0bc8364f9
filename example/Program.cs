/*
 * Opens a window filled by one Editor, with an Edit menu whose Cut, Copy and Paste items and their
 * Ctrl shortcuts call that editor.
 */
using System;
using System.Windows.Forms;

namespace XMLBeautify
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var editor = new Editor { Dock = DockStyle.Fill, Text = "<a>\r\n  <b>Edit me</b>\r\n</a>" };
			var edit = new MenuItem("Edit", new[] {
				new MenuItem("Cut", (s, e) => editor.Cut(), Shortcut.CtrlX),
				new MenuItem("Copy", (s, e) => {
					var text = editor.Copy();
					// Copy only returns the text, and Clipboard.SetText throws on an empty string,
					// so an empty result leaves the clipboard as it was.
					if (text != "") {
						Clipboard.SetText(text);
					}
				}, Shortcut.CtrlC),
				new MenuItem("Paste", (s, e) => editor.Paste(), Shortcut.CtrlV)
			});
			Application.Run(new Form { Controls = { editor }, Menu = new MainMenu(new[] { edit }) });
		}
	}
}
