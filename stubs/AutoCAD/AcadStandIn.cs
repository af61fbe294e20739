// Stand-in for AutoCAD, which AcadDoc drives over COM: not AutoCAD, and its drawings are not DWG.
// A drawing here is plain text, one entity a line, its fields split by tabs: the space (ModelSpace or
// PaperSpace), the entity name (AcDbBlockReference, AcDbMText, AcDbText), then a block's attributes
// as TAG=TEXT or a text's string. Only the members that AcadDoc.cs calls are here.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AcadDocLib
{
    // stands in for COM's lookup of the running "AutoCAD.Application" and hands over the stand-in
    internal static class Marshal
    {
        private static readonly AcadApplication running = new AcadApplication();

        public static object GetActiveObject(string progID)
        {
            return running;
        }
    }

    internal class AcadApplication
    {
        public bool Visible { get; set; }
        public int WindowState { get; set; }
        public AcadDocuments Documents { get; } = new AcadDocuments();
        public AcadDocument ActiveDocument => Documents.LastOrDefault();

        public void Quit()
        {
            Documents.Clear();
        }
    }

    internal class AcadDocuments : List<AcadDocument>
    {
        public AcadDocument Open(string name, bool readOnly)
        {
            AcadDocument doc = new AcadDocument(this, File.ReadAllLines(name));
            Add(doc);
            return doc;
        }
    }

    internal class AcadDocument
    {
        private readonly AcadDocuments documents;
        private readonly List<AcadEntity> entities;

        public AcadDocument(AcadDocuments documents, string[] lines)
        {
            this.documents = documents;
            entities = lines.Where(l => l != "").Select(l => new AcadEntity(l.Split('\t'))).ToList();
        }

        public IEnumerable<AcadEntity> ModelSpace => entities.Where(e => e.Space == "ModelSpace");
        public IEnumerable<AcadEntity> PaperSpace => entities.Where(e => e.Space == "PaperSpace");

        public void SaveAs(string name)
        {
            File.WriteAllLines(name, entities.Select(e => e.ToString()));
        }

        public void Close()
        {
            documents.Remove(this);
        }
    }

    internal class AcadEntity
    {
        private readonly AcadAttribute[] attributes;

        public AcadEntity(string[] fields)
        {
            Space = fields[0];
            EntityName = fields[1];
            if (EntityName.EndsWith("BlockReference"))
                attributes = fields.Skip(2).Select(f => new AcadAttribute(f)).ToArray();
            else
                TextString = fields.Length > 2 ? fields[2] : "";
        }

        public string Space { get; }
        public string EntityName { get; }
        public string TextString { get; set; }
        public bool HasAttributes => attributes != null && attributes.Length > 0;

        public object[] GetAttributes()
        {
            return attributes;
        }

        public override string ToString()
        {
            IEnumerable<string> rest = attributes != null ? attributes.Select(a => a.TagString + "=" + a.TextString) : new[] { TextString };
            return string.Join("\t", new[] { Space, EntityName }.Concat(rest));
        }
    }

    internal class AcadAttribute
    {
        public AcadAttribute(string field)
        {
            int eq = field.IndexOf('=');
            TagString = field.Substring(0, eq);
            TextString = field.Substring(eq + 1);
        }

        public string TagString { get; }
        public string TextString { get; set; }
    }
}
