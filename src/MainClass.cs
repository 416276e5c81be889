using System;
using System.Windows.Forms;

#region initquit

/// <summary>
/// Defines methods to be called by foobar2000 at startup and shutdown.
/// </summary>
public class queuemanager_initquit : initquit
{
  #region initquit Members

  /// <summary>
  /// Called when foobar2000 is started.
  /// </summary>
  public void on_init()
  {
    
    return;
  }

  /// <summary>
  /// Called when foobar2000 is shutting down; closes the queue manager window if it is open.
  /// </summary>
  public void on_quit()
  {
    // Shutdown with no manager window open skips the close and goes straight to collection.
    if (ManagerWin.instanceExists)
    {
      ManagerWin.instance.Close();
    }
    //Release unused objects
    GC.Collect();
    return;
  }

  #endregion
}

#endregion initquit

#region playback_queue_callback

/// <summary>
/// Callbacks from the playback queue, to get informed about status change. 
/// </summary>
public class queuemanger_queue_callback : playback_queue_callback
{
  #region playback_queue_callback Members

  /// <summary>
  /// called when the playback queue changes content.
  /// </summary>
  /// <param name="p_origin"></param>
  public void on_changed(playback_queue_callback.t_change_origin p_origin)
  {
    // The queue can change while no manager window is open, so the change is forwarded only to an
    // existing window.
    if (ManagerWin.instanceExists)
    {
      ManagerWin.instance.onQueueChanged(p_origin);
    }
    return;
  }

  #endregion
}

#endregion playback_queue_callback

#region mainmenu_commands

public class queuemanger_mainmenu_commands : mainmenu_commands
{
  #region mainmenu_commands Members

  public uint get_command_count()
  {
    return 1;
  }

  public uint get_sort_priority()
  {
    return 0x80000000;
  }

  /// <summary>
  /// Opens the queue manager window when none is open.
  /// </summary>
  public void execute(uint p_index)
  {
    if (!ManagerWin.instanceExists)
    {
      ManagerWin.instance = new ManagerWin();
      ManagerWin.instance.Show();
    }
    return;
  }

  #endregion
}

#endregion
