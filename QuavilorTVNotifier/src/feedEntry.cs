using System;

[System.Serializable]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://purl.org/atom/ns#")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute]
public class feedEntry
{
    private string titleField;
    private string summaryField;
    private string modifiedField;
    private string issuedField;
    private string idField;
    private link[] linkField;
    private feedEntryAuthor[] authorField;
    public string title
    {
        get
        {
            return this.titleField;
        }
        set
        {
            this.titleField = value;
        }
    }
    public string summary
    {
        get
        {
            return this.summaryField;
        }
        set
        {
            this.summaryField = value;
        }
    }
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
    public string issued
    {
        get
        {
            return this.issuedField;
        }
        set
        {
            this.issuedField = value;
        }
    }
    public string id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("link")]
    public link[] link
    {
        get
        {
            return this.linkField;
        }
        set
        {
            this.linkField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("author")]
    public feedEntryAuthor[] author
    {
        get
        {
            return this.authorField;
        }
        set
        {
            this.authorField = value;
        }
    }
}
