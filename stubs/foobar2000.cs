// Stands in for foobar2000 and its .NET wrapper, which can't be had here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public interface initquit
{
  void on_init();
  void on_quit();
}

public interface mainmenu_commands
{
  uint get_command_count();
  uint get_sort_priority();
  void execute(uint p_index);
}

public interface playback_queue_callback
{
  enum t_change_origin { changed_user_added }
  void on_changed(t_change_origin p_origin);
}

/// <summary>
/// The playback queue; it keeps paths as null-terminated UTF-8.
/// </summary>
public static class playlist_manager
{
  static List<IntPtr> queue = new List<IntPtr>();
  /// <summary>
  /// Only this one callback is told of queue changes in this stub, while foobar2000 notifies every
  /// registered playback_queue_callback service.
  /// </summary>
  static playback_queue_callback callback = new queuemanger_queue_callback();

  public static void queue_add_item(string path)
  {
    byte[] text = Encoding.UTF8.GetBytes(path + "\0");
    IntPtr item = Marshal.AllocHGlobal(text.Length);
    Marshal.Copy(text, 0, item, text.Length);
    queue.Add(item);
    callback.on_changed(playback_queue_callback.t_change_origin.changed_user_added);
    return;
  }

  public static int queue_get_count()
  {
    return queue.Count;
  }

  public static unsafe SByte* queue_get_item_path(int index)
  {
    return (SByte*)queue[index];
  }
}

/// <summary>
/// The player's start.
/// </summary>
public static class player
{
  [STAThread]
  public static void Main(string[] args)
  {
    initquit component = new queuemanager_initquit();
    component.on_init();
    new queuemanger_mainmenu_commands().execute(0);
    foreach (string path in args)
    {
      playlist_manager.queue_add_item(path);
    }
    Application.Run(ManagerWin.instance);
    component.on_quit();
    return;
  }
}
