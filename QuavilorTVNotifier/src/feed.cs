using System;

/// <summary>
/// The Atom 0.3 inbox feed the mail receiver reads; entries are in feedEntry.cs.
/// </summary>
[System.Serializable]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://purl.org/atom/ns#")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://purl.org/atom/ns#", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute]
public class feed
{
    private string modifiedField;
    private feedEntry[] entryField;
    public string modified
    {
        get
        {
            return this.modifiedField;
        }
        set
        {
            this.modifiedField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("entry")]
    public feedEntry[] entry
    {
        get
        {
            return this.entryField;
        }
        set
        {
            this.entryField = value;
        }
    }
}

[System.Serializable]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://purl.org/atom/ns#")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute]
public class feedEntryAuthor
{
    private string nameField;
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
}
