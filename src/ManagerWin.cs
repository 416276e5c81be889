using System.Windows.Forms;

/// <summary>
/// The queue manager window: lists the paths of the tracks in the playback queue.
/// </summary>
public class ManagerWin : Form
{
  public static ManagerWin instance;

  internal ListBox queueList = new ListBox();

  public static bool instanceExists
  {
    get { return instance != null; }
  }

  public ManagerWin()
  {
    Text = "Queue Manager";
    queueList.Dock = DockStyle.Fill;
    Controls.Add(queueList);
    onQueueChanged(default);
  }

  /// <summary>
  /// Lists the queue anew.
  /// </summary>
  public unsafe void onQueueChanged(playback_queue_callback.t_change_origin p_origin)
  {
    queueList.Items.Clear();
    for (int i = 0; i < playlist_manager.queue_get_count(); i++)
    {
      queueList.Items.Add(Utf8Conversion.convertUTF8toUTF16(playlist_manager.queue_get_item_path(i)));
    }
    return;
  }

  protected override void OnFormClosed(FormClosedEventArgs e)
  {
    instance = null;
    base.OnFormClosed(e);
    return;
  }
}
