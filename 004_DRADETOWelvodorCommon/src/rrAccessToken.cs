using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Access token.
    /// </summary>
    public class rrAccessToken
    {
        /// <summary>
        /// Error is an optional custom message; when empty, a message is built from the name.
        /// </summary>
        private string id;
        private string name;
        private string error;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="id">Rule ID.</param>
        /// <param name="name">Rule name.</param>
        /// <param name="error">Access denied message.</param>
        public rrAccessToken(string id, string name, string error)
        {
            this.id = id;
            this.name = name;
            this.error = error;
        }

        /// <summary>
        /// Rule ID.
        /// </summary>
        public string ID { get { return id; } }

        /// <summary>
        /// Rule name.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Throw a permission exception.
        /// </summary>
        public void Deny()
        {
            if (string.IsNullOrEmpty(error))
            {
                // Deny always throws, using the name-based message when no error text was given.
                throw new PermissionException(ResAppText.ErrorAccessRequired(name));
            }

            throw new PermissionException(error);
        }
    }
}
