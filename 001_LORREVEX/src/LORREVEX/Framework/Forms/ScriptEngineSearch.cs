/*
 * Collects every occurrence of a search string across the ScriptEngine's editors, recording each
 * hit's point, line text and editor title. SearchAll clears the shared match list, then passes
 * each DockForm-hosted editor to SearchAllInSyntaxEdit, which appends matches in text order.
 * Exceptions are caught and printed to debug output, so an empty list can mean no hits or a
 * failure.
 */
using LORREVEX.Framework.Forms;
using VelneNo.Editor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

namespace LORREVEX.Framework.Forms
{
    public class ScriptEngineSearch
    {     
        public ScriptEngine ScriptEngine;
        /// <summary>
        /// One list is reused across searches; SearchMatches returns this same instance, so callers
        /// see it cleared and refilled by each search.
        /// </summary>
        private readonly List<ScriptEngineSearchMatch> searchMatches = new List<ScriptEngineSearchMatch>();
        public bool CaseSensitiv { get; set; } = false;
        public string SearchText { get; set; } = "";

        public List<ScriptEngineSearchMatch> SearchMatches => this.searchMatches;

        public ScriptEngineSearch (ScriptEngine scriptEngine)
        {
            ScriptEngine = scriptEngine;
        }

        public void SearchAll (string searchString)
        {
            SearchText = searchString;
            SearchAll ();
        }

        public void SearchAll ()
        {
            try
            {
                // Cleared before the guards, so empty search text or no editors leaves an empty
                // list rather than stale results.
                searchMatches.Clear();

                if (ScriptEngine == null)            
                {
                    var msg = "ScriptEngine reference is not set!";
                    throw (new Exception(msg));
                }                

                if (ScriptEngine.ProjectTextEditors.Count == 0)                
                {
                    return;
                }

                if (String.IsNullOrEmpty(SearchText))                 
                {
                    return;
                }
                foreach(SyntaxEdit se in ScriptEngine.ProjectTextEditors)
                {
                    var parentDockForm = se?.Parent as DockForm;                    
                    // Editors not hosted in a DockForm are skipped; for the rest, Parent.Text
                    // becomes the match title.
                    if (parentDockForm is null)
                    { 
                        continue; 
                    }
                    SearchAllInSyntaxEdit(se, SearchText, CaseSensitiv);
                }
            }
            catch (Exception err)
            {
                Debug.Print(String.Format("{0} - {1} : {2}", "ScriptEngineSearchWindow", "SearchAll", err.Message));
            }
        }


        private void SearchAllInSyntaxEdit(SyntaxEdit syntaxEdit, string textToSearch, bool caseSensitiv)
        {
            if (String.IsNullOrEmpty(textToSearch)) { return; }
            if (syntaxEdit?.Source is null) { return; }

            int startIndex = 0;
            string syntaxEditTitle = syntaxEdit.Parent.Text;
            while (startIndex < syntaxEdit.Source.Text.Length)
            {
                // The comparison is ordinal either way; turning off case sensitivity only adds
                // case folding.
                int pos = syntaxEdit.Source.Text.IndexOf(textToSearch, startIndex, (caseSensitiv ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase));
                if (pos <= -1) { break; }
                startIndex = pos;

                Point p1 = syntaxEdit.Source.GetPositionFromCharIndex(pos);
                ScriptEngineSearchMatch match = new ScriptEngineSearchMatch {
                    MatchPos     = p1,  
                    LineText     = syntaxEdit.Source.Lines[p1.Y], 
                    SearchText   = textToSearch, 
                    SyntaxEdit   = syntaxEdit, 
                    Title        = syntaxEditTitle
                };
                searchMatches.Add(match);
                // Skipping past the whole match makes hits non-overlapping: "aa" in "aaaa" matches
                // at 0 and 2, not 1.
                startIndex += textToSearch.Length;
            }            
        }

    }
}
