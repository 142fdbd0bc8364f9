/*
 * Tests Editor's settings and its cut, copy and paste against a shown form and the system
 * clipboard, each from a fresh editor.
 */
using System.Windows.Forms;
using Xunit;

namespace XMLBeautify
{
	public class EditorTests
	{
		// An Editor shown in a Form, holding "one two" with "one " selected.
		static Editor Show()
		{
			var editor = new Editor { Text = "one two" };
			new Form { Controls = { editor } }.Show();
			editor.ActiveTextAreaControl.TextArea.Select(0, 4);
			return editor;
		}

		[Fact]
		public void SettingsAreInForce()
		{
			var editor = Show();
			Assert.Equal(2, editor.TabIndent);
			Assert.Equal(9f, editor.ActiveTextAreaControl.TextArea.Font.SizeInPoints);
		}

		[Fact]
		public void Cut()
		{
			var editor = Show();
			editor.Cut();
			// The second Cut has nothing selected, so the text and clipboard must stay as the
			// first left them.
			editor.Cut();
			Assert.Equal("two", editor.Text);
			Assert.Equal("one ", Clipboard.GetText());
		}

		[Fact]
		public void Copy()
		{
			var editor = Show();
			Clipboard.SetText("old");
			Assert.Equal("one ", editor.Copy());
			// Copy must leave the clipboard alone, because Program writes the returned text
			// itself.
			Assert.Equal("old", Clipboard.GetText());
			editor.ActiveTextAreaControl.TextArea.Select(0, 0);
			Assert.Equal("", editor.Copy());
		}

		[Fact]
		public void Paste()
		{
			var editor = Show();
			Clipboard.SetText("new ");
			editor.Paste();
			Assert.Equal("new two", editor.Text);
		}
	}
}
