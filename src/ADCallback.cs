public interface ADCallback
{
      
    /// <summary>
    /// Each callback gets the same int identifier for the video event.
    /// </summary>
    void onVideoComplete(int id);

    void onVideoFailed(int id);

    void onVideoClose(int id);

    void onVideoShow(int id);
}
