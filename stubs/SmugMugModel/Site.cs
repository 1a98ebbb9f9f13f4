// Stands in for the SmugMug client library and its web service: the accounts are read from the
// local XML file that the environment variable SMUGMUG_DATA names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace SmugMugModel
{
    public class SmugMugException : Exception
    {
        public SmugMugException(String message) : base(message) { }
    }

    public class Site
    {
        public MyUser Login(String userName, String password)
        {
            XElement user = Users().FirstOrDefault(u => (String)u.Attribute("NickName") == userName && (String)u.Attribute("Password") == password);
            if (user == null) throw new SmugMugException("Invalid login: wrong user name or password.");
            return new MyUser(user);
        }

        public MyUser Login(Int32 userId, String passwordHash)
        {
            XElement user = Users().FirstOrDefault(u => (Int32)u.Attribute("Id") == userId);
            if (user == null || Hash((String)user.Attribute("Password")) != passwordHash) throw new SmugMugException("Invalid login: the stored user or password hash is not valid.");
            return new MyUser(user);
        }

        internal static String Hash(String password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", "");
            }
        }

        private static XElement[] Users()
        {
            String path = Environment.GetEnvironmentVariable("SMUGMUG_DATA");
            try
            {
                XDocument data = XDocument.Load(Path.GetFullPath(path), LoadOptions.SetBaseUri);
                return data.Root.Elements("User").ToArray();
            }
            catch (Exception ex)
            {
                throw new SmugMugException(String.Format("Cannot read the SmugMug data file named by SMUGMUG_DATA ({0}): {1}", path, ex.Message));
            }
        }
    }

    public class MyUser
    {
        private readonly XElement user;
        private Boolean loggedIn = true;

        internal MyUser(XElement user)
        {
            this.user = user;
        }

        public Int32 UserId
        {
            get { return (Int32)user.Attribute("Id"); }
        }

        public String PasswordHash
        {
            get { return Site.Hash((String)user.Attribute("Password")); }
        }

        public List<Category> GetTree()
        {
            CheckSession();
            return user.Elements("Category").Select(c => new Category(c)).ToList();
        }

        /// <summary>
        /// Every album of the user, in categories and subcategories alike; null when there is none.
        /// </summary>
        public List<Album> GetAlbums()
        {
            CheckSession();
            List<Album> albums = user.Descendants("Album").Select(a => new Album(a)).ToList();
            return albums.Count == 0 ? null : albums;
        }

        public void Logout()
        {
            CheckSession();
            loggedIn = false;
        }

        private void CheckSession()
        {
            if (!loggedIn) throw new SmugMugException("The session has ended: please log in again.");
        }
    }
}
