/*
 * Declares a Canon print job that inherits all behavior from the Default print job, adding
 * nothing.
 */
namespace GARVAREN.Printing.Canon
{
    public class PrintJob : GARVAREN.Printing.Default.PrintJob, iPrintJob
    {
    }
}
