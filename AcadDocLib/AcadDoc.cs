/*
 * Drives AutoCAD through late-bound COM to open a drawing, list or rewrite block attribute values
 * and text, and then save or close the drawing. Create must run first: it attaches to a running
 * application or starts one, and stores it in acadapp. LoadDocument then opens a file into
 * acad_doc, which every document method needs; those methods return false, with lastError set,
 * while it is null. The replace and list methods walk paper space and then model space, and hand
 * each entity to WorkWithThing or GetAttributesFromSpace. The public methods catch exceptions and
 * report them through their result and LastError instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace AcadDocLib
{
    /// <summary>
    /// can be used, to open/close AcadDocuments, find Tags and Replace it with other stuff
    /// </summary>
    public class AcadDoc
    {
        /// <summary>
        /// COM application object set by Create; calls on it before Create succeeds fail inside the
        /// callers' catch blocks.
        /// </summary>
        private dynamic acadapp;
        /// <summary>
        /// Document opened by LoadDocument; null until then, and the document methods refuse to run
        /// while it is null.
        /// </summary>
        private dynamic acad_doc;
        private Type acType;
        /// <summary>
        /// Set by Create when it attached to or started the application; the finalizer and
        /// LoadDocument check it before quitting AutoCAD or closing its active document.
        /// </summary>
        private bool AcadWasOpen;
        /// <summary>
        /// Holds the message of the most recent failure; a later success does not clear it.
        /// </summary>
        private string lastError;

        /// <summary>
        /// Runs on the finalizer thread at a time the GC chooses, and quits AutoCAD only when
        /// AcadWasOpen is false; exceptions are swallowed because an exception escaping a finalizer
        /// ends the process.
        /// </summary>
        ~AcadDoc()
        {
            if (acadapp != null)
            {
                try
                {
                    if (!AcadWasOpen)
                    {
                        acadapp.Quit();
                    }
                    acadapp = null;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// creates a new AutoCAD-Application, if possible
        /// </summary>
        /// <returns>succeed</returns>
        [STAThread]
        public bool Create()
        {
            // Reset here so a later successful call does not keep the value from an earlier one.
            AcadWasOpen = false;
            try
            {
                // First tries to attach to an instance already registered as active under this
                // ProgID.
                acadapp = Marshal.GetActiveObject("AutoCAD.Application");
                AcadWasOpen = true;

            }
            catch (Exception ex)
            {
                // The first message is kept so that a total failure can report both causes.
                lastError = ex.Message;
                try
                {
                    // If the ProgID is not registered this yields null, and CreateInstance then
                    // throws.
                    acType = Type.GetTypeFromProgID("AutoCAD.Application");
                    try
                    {
                        acadapp = Activator.CreateInstance(acType, true);
                        AcadWasOpen = true;

                    }
                    catch
                    {
                        // If the start attempt throws, waits five seconds, tries to attach again,
                        // and only then tries to start once more; an exception from that last
                        // attempt reaches the outer catch.
                        Thread.Sleep(5000);
                        try
                        {
                            acadapp = Marshal.GetActiveObject("AutoCAD.Application");
                            AcadWasOpen = true;

                        }
                        catch
                        {
                            acadapp = Activator.CreateInstance(acType, true);
                            AcadWasOpen = true;

                        }
                    }

                }
                catch (Exception e3)
                {
                    // Both messages are joined, e.g. "first message :: second message".
                    lastError = lastError + " :: " + e3.Message;
                    return false;

                }

            }
            // Reached when any attach or start attempt succeeded.
            return true;
        }
        /// <summary>
        /// loads an existing Document
        /// </summary>
        /// <param name="filename">the full path of the existing document</param>
        /// <returns>succeed</returns>
        [STAThread]
        public bool LoadDocument(string filename)
        {
            
            try
            {
                try
                {
                    // Setting Visible is the first call made on the object here; a COMException
                    // with this code is retried once after five seconds, other COM error codes are
                    // ignored, and loading goes on.
                    acadapp.Visible = true;
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x80010001)
                    {
                        Thread.Sleep(5000);
                        acadapp.Visible = true;
                    }
                }
                // The active document is closed first only when AcadWasOpen is false.
                if (!AcadWasOpen)
                {
                    if (acadapp.Documents.Count > 0)
                    {
                        acadapp.ActiveDocument.Close();
                    }
                }
                // The false second argument is passed to Documents.Open as the read-only flag, so
                // the drawing can be edited and saved later.
                this.acad_doc = acadapp.Documents.Open(filename, false);

                // A null result counts as a file that could not be loaded; the filename is
                // appended to the message directly, without a separator.
                if (this.acad_doc == null)
                {
                    lastError = "could not load (invalid version?)" + filename;
                    return false;
                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// kills the progress ov _acad.exe
        /// </summary>
        [STAThread]
        public void Quitt()
        {
            try
            {
                // Quits whatever AcadWasOpen says; errors, for example from an application that is
                // already gone, are ignored.
                acadapp.Quit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// minimizes the AutoCAD-Application
        /// </summary>
        [STAThread]
        public void ShowMin()
        {
            try
            {
                acadapp.WindowState = 2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Saves and closes the actual document
        /// </summary>
        /// <param name="filename">filename and path</param>
        /// <returns>succeed</returns>
        [STAThread]
        public bool SaveAndCloseDocument(string filename)
        {
            try
            {
                // LoadDocument must have succeeded before this is called.
                if (this.acad_doc == null)
                {
                    lastError = "could not load (invalid version?)" + filename;
                    return false;
                }
                // If SaveAs throws, Close is skipped, the document stays open and false is
                // returned.
                this.acad_doc.SaveAs(filename);
                this.acad_doc.Close();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;

            }
            return true;

        }
        /// <summary>
        /// closed the document at default, without saving...
        /// </summary>
        /// <returns></returns>
        [STAThread]
        public bool CloseDocument()
        {
            try
            {
                if (this.acad_doc == null)
                {
                    lastError = "could not load (invalid version?)";
                    return false;
                }
                // An exception from Close is reported through a false result and LastError.
                this.acad_doc.Close();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;

            }
            return true;

        }
        /// <summary>
        /// returns last error
        /// </summary>
        public string LastError
        {
            // No method resets lastError on success, so callers can clear it through the setter
            // before a call and check it afterwards.
            get
            {
                return lastError;
            }
            set
            {
                lastError = value;
            }
        }
        /// <summary>
        /// finds blocks, that have the desired epponymen attribute and puts new text into that attribut
        /// </summary>
        /// <param name="attribut">the attribute, that should be replaced</param>
        /// <param name="value">the newvalue for that attribut</param>
        /// <param name="alsoIfValueEqualsAttributvalue">if true: replace also if value == attribut</param>
        /// <param name="alsoIfmtext">if true: replace also inside texts and mtexts</param>
        /// <returns>succeed</returns>
        [STAThread]
        public bool FindAttributeAndReplaceWithValue(string attribut, string value, bool alsoIfValueEqualsAttributvalue,bool alsoIfmtext)
        {
            try
            {
                if (this.acad_doc == null)
                {
                    lastError = "could not load (invalid version?)";
                    return false;
                }
                // An exception from any entity stops the walk, and the replacements made so far
                // remain in the open, unsaved document.
                foreach (object thing in this.acad_doc.PaperSpace)
                {
                    WorkWithThing(thing,attribut,value, alsoIfValueEqualsAttributvalue,alsoIfmtext);

                }
                foreach (object thing in this.acad_doc.ModelSpace)
                {
                    WorkWithThing(thing, attribut, value, alsoIfValueEqualsAttributvalue, alsoIfmtext);

                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;

            }
            return true;

        }
        /// <summary>
        /// gets all blocks with their attributs
        /// </summary>
        /// <returns>all blocks with their attributs</returns>
        [STAThread]
        public List<Attribut_Value> getAllAttributsWithValues()
        {
            // This list is returned on failure as well, holding whatever was collected so far, so
            // an empty or short list does not by itself show an error.
            List<Attribut_Value> attributlist = new List<Attribut_Value>();
            try
            {
                if (this.acad_doc == null)
                {
                    lastError = "could not load (invalid version?)";
                    return attributlist;
                }
                foreach (object thing in this.acad_doc.PaperSpace)
                {
                    // Passing the list and reassigning it keeps one list, because
                    // GetAttributesFromSpace adds to the list it receives and returns it.
                    attributlist = GetAttributesFromSpace(attributlist,thing);

                }
                foreach (object thing in this.acad_doc.ModelSpace)
                {
                    attributlist = GetAttributesFromSpace(attributlist, thing);

                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return attributlist;

            }
            return attributlist;
        }
        /// <summary>
        /// Handles only entities whose EntityName ends with "BlockReference"; an entity whose name
        /// cannot be read is skipped. Each readable attribute gives one entry, so the same tag in
        /// several blocks gives several entries.
        /// </summary>
        [STAThread]
        private List<Attribut_Value> GetAttributesFromSpace(List<Attribut_Value> attributlist, dynamic thing)
        {
            dynamic block = null;
            try
            {
                if (thing.EntityName.EndsWith("BlockReference"))
                {
                    block = thing;
                }
                else
                {
                    return attributlist;
                }
            }
            catch
            {
                return attributlist;
            }
            // HasAttributes and GetAttributes run outside any try, so an exception from them
            // reaches the caller's catch and ends its walk.
            if (block.HasAttributes)
            {
                object[] attribs = (object[])block.GetAttributes();
                foreach (dynamic attrib in attribs)
                {
                    try
                    {
                        attributlist.Add(new Attribut_Value(attrib.TagString, attrib.TextString));
                    }
                    catch
                    {
                    }

                }
            }
            return attributlist;

        }
        /// <summary>
        /// An attribute gets the new value when its tag equals attribut or, if
        /// alsoIfValueEqualsAttributvalue is set, when its current text equals attribut. Example:
        /// with attribut "NAME" and value "Pump", tag NAME becomes "Pump", and with the flag set an
        /// attribute under tag TITLE whose text is "NAME" becomes "Pump" as well. Plain texts are
        /// handled only for non-block entities, and only when alsoIfmtext is set.
        /// </summary>
        [STAThread]
        private void WorkWithThing(dynamic thing,string attribut, string value, bool alsoIfValueEqualsAttributvalue,bool alsoIfmtext)
        {
            dynamic block = null;
            dynamic mtext = null;
            dynamic text = null;

            StringBuilder sb;
            StringBuilder sbm;
            // There is no try here, so an entity without EntityName throws into
            // FindAttributeAndReplaceWithValue's catch.
            if (thing.EntityName.EndsWith("BlockReference"))
            {
                block = thing;
                if (block.HasAttributes)
                {
                    object[] attribs = (object[])block.GetAttributes();
                    foreach (dynamic attrib in attribs)
                    {
                        // Both operands are strings at run time, so this is an exact,
                        // case-sensitive string comparison.
                        if (attrib.TagString == attribut)
                        {
                            attrib.TextString = value;
                            // Each replacement writes the new value to the console.
                            Console.WriteLine(attrib.TextString);
                        }
                        else
                        {
                            if (alsoIfValueEqualsAttributvalue && attrib.TextString == attribut)
                            {
                                attrib.TextString = value;

                                Console.WriteLine(attrib.TextString);
                            }
                        }
                    }
                }
            }
            else if(alsoIfmtext)
            {
                // MText is tested before Text because "MText" also ends with "Text".
                if (thing.EntityName.EndsWith("MText"))
                {
                    mtext = thing;
                    sbm = new StringBuilder(mtext.TextString);
                    // Replaces every case-sensitive occurrence, e.g. "Tag A, Tag B" with "Tag" to
                    // "X" gives "X A, X B"; an empty attribut throws ArgumentException, and a null
                    // value removes the occurrences.
                    sbm.Replace(attribut, value);
                    mtext.TextString = sbm.ToString();
                }
                else if (thing.EntityName.EndsWith("Text"))
                {
                    text = thing;
                    sb = new StringBuilder(text.TextString);
                    sb.Replace(attribut, value);
                    // The text is written back even when no occurrence was found.
                    text.TextString = sb.ToString();

                }
            }
        }



    }
}
