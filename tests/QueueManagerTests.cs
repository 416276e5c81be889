/*
 * Runs the menu command to open the queue window and checks that it follows additions until quit,
 * then tests the UTF-8 path conversion.
 */
using System.Text;
using System.Windows.Forms;
using Xunit;

public class QueueManagerTests
{
  [Fact]
  public void MenuCommandOpensAWindowThatFollowsTheQueueUntilQuit()
  {
    playlist_manager.queue_add_item("a.mp3");
    new queuemanger_mainmenu_commands().execute(0);
    ListBox list = ManagerWin.instance.queueList;
    Assert.Equal("a.mp3", list.Items[0]);
    playlist_manager.queue_add_item("Björk - Jóga.flac");
    Assert.Equal(2, list.Items.Count);
    Assert.Equal("Björk - Jóga.flac", list.Items[1]);
    new queuemanager_initquit().on_quit();
    Assert.False(ManagerWin.instanceExists);
    // Passes only if adding an item after quit, when the window is gone, doesn't throw.
    playlist_manager.queue_add_item("b.mp3");
  }

  [Fact]
  public unsafe void ConversionReplacesInvalidBytesAndNeedsATerminator()
  {
    // Byte 255 never occurs in UTF-8, so it becomes U+FFFD.
    fixed (byte* text = new byte[] { 97, 255, 0 })
    {
      Assert.Equal("a\uFFFD", Utf8Conversion.convertUTF8toUTF16((sbyte*)text));
    }
    fixed (byte* text = Encoding.ASCII.GetBytes(new string('a', 65536)))
    {
      Assert.Equal("", Utf8Conversion.convertUTF8toUTF16((sbyte*)text));
    }
  }
}
