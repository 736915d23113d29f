/*
 * Static print entry points that take a job file, a printer name or address, a job type, a printer
 * brand and a ticket. Every method here returns false without using its arguments, so each route
 * reports failure and prints nothing.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace GARVAREN.Printing
{
    public class JobPrint
    {
        /// <summary>
        /// Callers must check the result, which is false for every input, including a null file or
        /// ticket.
        /// </summary>
        public static bool PrintJob(FileInfo jobFI, string sPrintName, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }

        public static bool PrintJobByGS(FileInfo jobFI, string sPrintName, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }

        public static bool PrintJobByGDI(FileInfo jobFI, string sPrintName, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }

        public static bool PrintRawByAPI(FileInfo Raw, string sPrintName, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }

        public static bool PrintRawBySocket(FileInfo Raw, AddressFamily PrinterIP, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }

        public static bool PrintRawBySDK(FileInfo Raw, String sPrintName, JobType jobtype, PrinterBrand pb, GARVAREN_PrintTicket ticket)
        {
            return false;
        }
    }
}
