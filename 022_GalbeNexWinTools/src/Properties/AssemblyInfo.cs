using System.Reflection;

// The edition this tool installs; licence import logs it beside the licence's edition.
[assembly: AssemblyCompany("标准版")]
