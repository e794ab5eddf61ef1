/*
 * Declares an empty internal class, suppressing missing-XML-comment warnings around it.
 */
#pragma warning disable 1591

internal class ResourceLocator {
    
    public ResourceLocator() {
    }
}

#pragma warning restore 1591
