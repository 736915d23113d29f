// Stand-in for the in-house CSR framework (not served): Active Directory access, handing on to System.DirectoryServices.
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace CSR.ActiveDirectory
{
    /// <summary>
    /// Binds to "LDAP://{domain}" with the account and password given. Login binds as the entry whose
    /// sAMAccountName is the account (looked up anonymously first: a plain LDAP server such as slapd,
    /// unlike Active Directory, takes only a DN in a bind), or as the account itself when it already is
    /// a DN or no entry has it. Nothing throws: a directory error goes to ErrorCall and the call
    /// answers false / null.
    /// </summary>
    public class ADDomain
    {
        private readonly string domain;
        private readonly string account;
        private readonly string password;

        public Action<Exception> ErrorCall { get; set; }

        public ADDomain(string domain, string account, string password)
        {
            this.domain = domain;
            this.account = account;
            this.password = password;
        }

        private string RootPath
        {
            get { return "LDAP://" + domain; }
        }

        private void OnError(Exception ex)
        {
            var call = ErrorCall;
            if (call != null)
            {
                try
                {
                    call(ex);
                }
                catch
                {
                }
            }
        }

        private DirectoryEntry Entry(string path, string user, string pwd)
        {
            return new DirectoryEntry(string.IsNullOrEmpty(path) ? RootPath : path, user, pwd, AuthenticationTypes.Secure);
        }

        /// <summary>Binds with the domain's account.</summary>
        public bool Login()
        {
            return Login(account, password);
        }

        /// <summary>Binds with the domain's account, giving up (false) after timeout milliseconds.</summary>
        public bool Login(int timeout)
        {
            Task<bool> task = Task.Run(() => Login());
            if (task.Wait(timeout))
            {
                return task.Result;
            }
            OnError(new TimeoutException("Login to " + domain + " took longer than " + timeout + " ms"));
            return false;
        }

        /// <summary>Binds with the given account and password: true when the directory accepts them.</summary>
        public bool Login(string account, string password)
        {
            try
            {
                // Mono's System.DirectoryServices binds anonymously when the password is empty, which a
                // directory that reads anonymously accepts: refused here as the server refuses a name
                // with no password (an unauthenticated bind).
                if (!string.IsNullOrEmpty(account) && string.IsNullOrEmpty(password))
                {
                    throw new ArgumentException("Unauthenticated bind (a name with no password) disallowed");
                }
                using (DirectoryEntry entry = Entry(null, UserDn(account), password))
                {
                    entry.RefreshCache();
                    return true;
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
                return false;
            }
        }

        /// <summary>
        /// The DN of the user whose sAMAccountName is account, searched anonymously (no user's password is
        /// known before the bind); account itself when it holds '=' (a DN already), no user has it, or the
        /// directory refuses the search.
        /// </summary>
        private string UserDn(string account)
        {
            if (string.IsNullOrEmpty(account) || account.Contains("="))
            {
                return account;
            }
            try
            {
                using (DirectoryEntry root = Entry(null, null, null))
                using (var searcher = new DirectorySearcher(root, "(&(objectClass=user)(sAMAccountName=" + Escape(account) + "))"))
                {
                    SearchResult r = searcher.FindOne();
                    if (r == null)
                    {
                        return account;
                    }
                    // Path is "LDAP://host[:port]/<DN>".
                    return r.Path.Substring(r.Path.IndexOf('/', r.Path.IndexOf("//") + 2) + 1);
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
                return account;
            }
        }

        public bool Exists(string account)
        {
            return FindOne("sAMAccountName", account) != null;
        }

        /// <summary>The user whose sAMAccountName is account, with all its attributes; null if none.</summary>
        public ADInfoModel GetUserInfo(string account)
        {
            return FindOne("sAMAccountName", account);
        }

        /// <summary>The first user whose attribute equals value; null if none.</summary>
        public ADInfoModel GetUserInfo2(string attribute, string value)
        {
            return FindOne(attribute, value);
        }

        /// <summary>The attribute names found on the domain's user entries (first 100), sorted.</summary>
        public List<string> GetUserFields()
        {
            try
            {
                using (DirectoryEntry root = Entry(null, account, password))
                using (var searcher = new DirectorySearcher(root, "(objectClass=user)"))
                {
                    searcher.SizeLimit = 100;
                    var names = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (SearchResultCollection results = searcher.FindAll())
                    {
                        foreach (SearchResult r in results)
                        {
                            foreach (string name in r.Properties.PropertyNames)
                            {
                                names.Add(name);
                            }
                        }
                    }
                    return names.ToList();
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
                return null;
            }
        }

        /// <summary>
        /// The direct children of path (the domain root when empty), leaving out entries whose
        /// class is in noSearchClasses or whose name is in noNames (both ignoring case), with the
        /// attributes in properties loaded. Null on a directory error.
        /// </summary>
        public List<ADInfoModel> Search(string path, List<string> noSearchClasses, List<string> noNames, List<string> properties)
        {
            try
            {
                var list = new List<ADInfoModel>();
                using (DirectoryEntry root = Entry(path, account, password))
                using (var searcher = new DirectorySearcher(root))
                {
                    searcher.SearchScope = SearchScope.OneLevel;
                    searcher.Filter = "(objectClass=*)";
                    searcher.PageSize = 500;
                    if (properties != null)
                    {
                        foreach (string p in properties)
                        {
                            searcher.PropertiesToLoad.Add(p);
                        }
                        foreach (string p in new[] { "name", "objectclass", "objectguid", "distinguishedname" })
                        {
                            if (!properties.Contains(p, StringComparer.OrdinalIgnoreCase))
                            {
                                searcher.PropertiesToLoad.Add(p);
                            }
                        }
                    }
                    using (SearchResultCollection results = searcher.FindAll())
                    {
                        foreach (SearchResult r in results)
                        {
                            ADInfoModel m = ADInfoModel.From(r);
                            if ((noSearchClasses != null && noSearchClasses.Contains(m.SchemaClassName, StringComparer.OrdinalIgnoreCase))
                                || (noNames != null && noNames.Contains(m.Name, StringComparer.OrdinalIgnoreCase)))
                            {
                                m.Dispose();
                                continue;
                            }
                            list.Add(m);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                OnError(ex);
                return null;
            }
        }

        private ADInfoModel FindOne(string attribute, string value)
        {
            if (string.IsNullOrEmpty(attribute) || string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                using (DirectoryEntry root = Entry(null, account, password))
                using (var searcher = new DirectorySearcher(root, "(&(objectClass=user)(" + attribute + "=" + Escape(value) + "))"))
                {
                    SearchResult r = searcher.FindOne();
                    return r == null ? null : ADInfoModel.From(r);
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
                return null;
            }
        }

        /// <summary>Escapes a value for an LDAP filter (RFC 4515).</summary>
        private static string Escape(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
