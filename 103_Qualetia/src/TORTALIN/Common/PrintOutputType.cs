namespace TORTALIN.Common
{
    /// <summary>
    /// The output mode besides those the server gives (1 release by card at a print server, 2 a printer the user
    /// picks, 3 the user chooses): the job file is uploaded and no print request is submitted.
    /// </summary>
    public enum PrintOutputType
    {
        UploadWithoutSubmit = 4
    }
}
