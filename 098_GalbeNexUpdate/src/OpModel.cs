namespace GalbeNex.Update
{
    /// <summary>
    /// One line of Cmd\FileUpdate.txt or Cmd\DirectoryUpdate.txt: "path:type", where type "0"
    /// (default) always copies, "1" copies only when the target is missing and "2" skips.
    /// </summary>
    public class OpModel
    {
        public string Value { get; set; }

        public string Type { get; set; }
    }
}
