/*
 * A plain holder for the four strings that describe a library entry: name, author, description and
 * shader model. The constructor sets all four together, and each can then be read or written on
 * its own. Unlike the other objects here, it is not marked Serializable and does no name check or
 * change notification.
 */
namespace FXED.Classes.Objects
{
    public class LibraryItem
    {
        /// <summary>
        /// Each argument goes straight to its field, so a null argument leaves that property null
        /// despite the empty-string field defaults.
        /// </summary>
        public LibraryItem(string name, string author, string description, string shader_model)
        {
            this.name = name;
            this.author = author;
            this.description = description;
            this.shader_model = shader_model;
        }

        private string name = string.Empty;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        private string author = string.Empty;
        
        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                author = value;
            }
        }

        private string description = string.Empty;

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        private string shader_model = string.Empty;

        public string ShaderModel
        {
            get
            {
                return shader_model;
            }
            set
            {
                shader_model = value;
            }
        }
    }
}
