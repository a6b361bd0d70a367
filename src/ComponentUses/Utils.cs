using System;

namespace TextAnalyst
{
    internal class Utils
    {
        /// <summary>
        /// Only absolute http or https URLs pass; a bare host fails until AutocompleteUrl adds a
        /// scheme.
        /// </summary>
        public bool IsValidURL(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri result)
                  && (result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps))
            {
                return true;
            }
            return false;
        }

        public string AutocompleteUrl(string url)
        {
            if(url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
               url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                return url;

            return "https://" + url;
        }
    }
}
