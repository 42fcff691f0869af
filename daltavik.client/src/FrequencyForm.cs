namespace daltavik.client
{
    /// <summary>
    /// wParam of WM_SIZE as the main window reads it: restored (shown) or minimized.
    /// </summary>
    public enum FrequencyForm
    {
        FROM_LOAD = 0,
        FROM_SHOW = 1
    }
}
