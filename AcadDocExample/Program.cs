using System;
using AcadDocLib;

namespace AcadDocExample
{
    /// <summary>
    /// opens a drawing, lists the attributes of its blocks and closes it without saving
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            AcadDoc acad = new AcadDoc();
            // Create must succeed before LoadDocument is tried; with no argument, args[0] throws
            // before any document is loaded.
            if (!acad.Create() || !acad.LoadDocument(args[0]))
            {
                Console.WriteLine(acad.LastError);
                return 1;
            }
            foreach (Attribut_Value attribut in acad.getAllAttributsWithValues())
            {
                Console.WriteLine(attribut.Attribut + " = " + attribut.Value);
            }
            // The drawing is closed only on the success path, after every attribute has been
            // printed.
            acad.CloseDocument();
            return 0;
        }
    }
}
