// Stand-in for Silverlight's navigation: called members only.

namespace System.Windows.Navigation;

public class NavigationEventArgs(Uri uri) : EventArgs {
    public Uri Uri { get; } = uri;
}

public class NavigationFailedEventArgs(Uri uri) : EventArgs {
    public Uri Uri { get; } = uri;
}

public class UriMapping {
    public Uri Uri { get; set; }
    public Uri MappedUri { get; set; }
}

public class UriMapper {
    public List<UriMapping> UriMappings { get; } = new();

    /// <summary>
    /// Matches only each pattern's text before its first brace, unlike Silverlight's full template
    /// matching.
    /// </summary>
    public Uri MapUri(Uri uri) {
        foreach (var mapping in UriMappings) {
            string pattern = mapping.Uri.OriginalString, prefix = pattern.Substring(0, pattern.IndexOf('{'));
            if (uri.OriginalString.StartsWith(prefix))
                return new Uri(mapping.MappedUri.OriginalString.Replace(pattern.Substring(prefix.Length), uri.OriginalString.Substring(prefix.Length)), UriKind.Relative);
        }
        return uri;
    }
}
