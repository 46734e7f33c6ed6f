namespace ObroRio.MCModel
{
    /// <summary>
    /// The common UGL settings read from tbl_I_InterfaceData.
    /// </summary>
    public class InterfaceData
    {
        public bool IsReadUGLFromFileDirectoryActive { get; set; }

        public string UGLFileDirectory { get; set; }
    }

    /// <summary>
    /// State of an IDS basket exchange.
    /// </summary>
    public enum IDSInstanceState
    {
        Open,
        Canceled,
        Processed
    }
}
