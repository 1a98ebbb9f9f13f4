// Stands in for the SmugMug client library and its web service: categories, albums and images
// as the local data file that SMUGMUG_DATA names holds them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SmugMugModel
{
    public class Category
    {
        internal Category(XElement category)
        {
            Name = (String)category.Attribute("Name");
            Albums = category.Elements("Album").Select(a => new Album(a)).ToList();
            SubCategories = category.Elements("SubCategory").Select(s => new SubCategory(s)).ToList();
        }

        public String Name { get; private set; }
        public List<Album> Albums { get; private set; }
        public List<SubCategory> SubCategories { get; private set; }
    }

    public class SubCategory
    {
        internal SubCategory(XElement subCategory)
        {
            Name = (String)subCategory.Attribute("Name");
            Albums = subCategory.Elements("Album").Select(a => new Album(a)).ToList();
        }

        public String Name { get; private set; }
        public List<Album> Albums { get; private set; }
    }

    public class Album
    {
        private readonly XElement album;

        internal Album(XElement album)
        {
            this.album = album;
        }

        public String Title
        {
            get { return (String)album.Attribute("Title"); }
        }

        public Int32 Id
        {
            get { return (Int32)album.Attribute("Id"); }
        }

        /// <summary>
        /// The album's images; null when the album has none. Every image always has its URLs, whatever
        /// withUrls asks.
        /// </summary>
        public List<Image> GetImages(Boolean withUrls)
        {
            List<Image> images = album.Elements("Image").Select(i => new Image(i)).ToList();
            return images.Count == 0 ? null : images;
        }
    }

    /// <summary>
    /// Each size is a file beside the data file: the image's File with a size suffix before its
    /// extension (eiffel.png gives eiffel-Ti.png for Tiny).
    /// </summary>
    public class Image
    {
        private readonly XElement image;

        internal Image(XElement image)
        {
            this.image = image;
        }

        public Boolean Hidden
        {
            get { return (Boolean?)image.Attribute("Hidden") ?? false; }
        }

        public String TinyURL { get { return Url("Ti"); } }
        public String ThumbURL { get { return Url("Th"); } }
        public String SmallURL { get { return Url("S"); } }
        public String MediumURL { get { return Url("M"); } }
        public String LargeURL { get { return Url("L"); } }
        public String XLargeURL { get { return Url("XL"); } }
        public String X2LargeURL { get { return Url("X2"); } }
        public String X3LargeURL { get { return Url("X3"); } }
        public String OriginalURL { get { return Url("O"); } }

        private String Url(String size)
        {
            String file = (String)image.Attribute("File");
            String name = String.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(file), size, Path.GetExtension(file));
            return new Uri(new Uri(image.BaseUri), name).AbsoluteUri;
        }
    }
}
