public interface ADCallback
{
      
    /// <summary>
    /// Each callback gets the same int identifier for the video event.
    /// </summary>
    void onVideoComplete(int i);

    void onVideoFailed(int i);

    void onVideoClose(int i);

    void onVideoShow(int i);
}
