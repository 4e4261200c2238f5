using System;

/// <summary>
/// The Atom 0.3 inbox feed the mail receiver reads; entries are in feedEntry.cs.
/// </summary>
[System.Serializable]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://purl.org/atom/ns#")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://purl.org/atom/ns#", IsNullable = false)]
public class feed
{
    public string title { get; set; }
    public string tagline { get; set; }
    public string fullcount { get; set; }
    public string modified { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("link")]
    public link[] link { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("entry")]
    public feedEntry[] entry { get; set; }
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version { get; set; }
}

[System.Serializable]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://purl.org/atom/ns#")]
public class feedEntryAuthor
{
    public string name { get; set; }
    public string email { get; set; }
}
