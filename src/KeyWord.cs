/*
 * Adds keyword hyperlinks to HTML text and removes them again. RegBaseKey links the first unlinked
 * occurrence of each keyword, taking each URL from a keyword-to-URL Hashtable, and stops after
 * three keywords. removeRepKey turns such anchors back into plain keywords. GetInnertLink scans by
 * index instead of by regex, linking up to num occurrences of one keyword and skipping those
 * inside tags, anchors and some elements.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections;

namespace TOOL
{
   public class KeyWord
    {

       /// <summary>
       /// The regex takes, from the start of the text, runs free of the keyword and of anchor tags
       /// plus whole &lt;a&gt;...&lt;/a&gt; blocks. So only the first occurrence outside an anchor
       /// is replaced, ignoring case, and the link keeps the matched casing. For "&lt;a
       /// href=x&gt;tea&lt;/a&gt; tea" with key "tea", the second "tea" is linked. A key absent
       /// from hashTable gives an empty href.
       /// </summary>
       public static string RegBaseKey(string src, List<string> keys, Hashtable hashTable)
       {
           string value = src;
           Hashtable hasKey = new Hashtable();
           int length = value.Length;
           foreach (string k in keys)
           {
               length = value.Length;
               if (!hasKey.ContainsKey(k))
               {

                   value = Regex.Replace(value, @"(?is)^((?:(?:(?!" + Regex.Escape(k) + @"|</?a\b).)*<a\b(?:(?!</?a\b).)*</a>)*(?:(?!" + Regex.Escape(k) + @"|</?a\b).)*)(?<tag>" + Regex.Escape(k) + @")"
                                   , @"$1<a href=""" + hashTable[k] + @""" target=""_blank"" title=""${tag}"">${tag}</a>");
                   // The only sign of a replacement is a change in length; a keyword with no free
                   // occurrence doesn't count and may be linked later if listed again.
                   if (length != value.Length)
                   {
                       hasKey.Add(k, k);
                       // At most three distinct keywords are linked per call.
                       if (hasKey.Count == 3)
                       {
                           return value;
                       }
                   }
              

               }
           }



           return value;


       }


       /// <summary>
       /// Strips anchors whose text is the key and whose href is its Hashtable value, written in
       /// three attribute orders; reg1 is the exact form RegBaseKey writes.
       /// </summary>
       public static  string removeRepKey(string src,Hashtable hashTable)
       {
           string value = src;
           string reg = string.Empty;
           string reg1 = string.Empty;
           string reg2 = string.Empty;
           foreach (DictionaryEntry de in hashTable)
           {
               reg = String.Format(@"<a href=""{0}"" title=""{1}"" target=""_blank"">{2}</a>", de.Value.ToString(), de.Key.ToString(), de.Key.ToString());
               reg2 = String.Format(@"<a href=""{0}"" target=""_blank"">{1}</a>", de.Value.ToString(), de.Key.ToString());           
               reg1 = String.Format(@"<a href=""{0}"" target=""_blank"" title=""{1}"">{2}</a>", de.Value.ToString(), de.Key.ToString(), de.Key.ToString());
              
               // These checks ignore case, but string.Replace below compares ordinally, so an
               // anchor differing only in letter case passes the check and stays.
               MatchCollection mat = System.Text.RegularExpressions.Regex.Matches(value, Regex.Escape(reg), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
               MatchCollection mat1 = System.Text.RegularExpressions.Regex.Matches(value, Regex.Escape(reg2), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
               MatchCollection mat2 = System.Text.RegularExpressions.Regex.Matches(value, Regex.Escape(reg1), System.Text.RegularExpressions.RegexOptions.IgnoreCase);

               if (mat.Count >0 || mat1.Count>0 || mat2.Count>0) {
                   value = value.Replace(reg, de.Key.ToString()).Replace(reg1, de.Key.ToString()).Replace(reg2, de.Key.ToString());
               }

          }


           return value;


       }

       


       /// <summary>
       /// htmlcode2 keeps the original case and takes the edits, while htmlcode1 is its lowercase
       /// copy used for every search, rebuilt after each edit so indices line up. A num of zero
       /// means no limit.
       /// </summary>
       public static string GetInnertLink(string htmlcode, string keyword, string title, string url, string target, int num)
       {
         

           string htmlcode2 = htmlcode;
           string htmlcode1 = htmlcode2.ToLower();
           string str = "";
           int Findexof = 0;
           int startatindex = 0;
           int keywordnumber = 0;
           int startint = 0;
           int endint = 0;
           if (num == 0)
           {
               num = htmlcode.Length;
           }
           while (startatindex <= htmlcode1.Length && keywordnumber < num)
           {
               if (htmlcode1.IndexOf(keyword.ToLower(), startatindex) > -1)

               {
                   Findexof = htmlcode1.IndexOf(keyword.ToLower(), startatindex);

                   startint = Findexof;
                   // Walks back to the nearest opening tag, skipping closing tags; LastIndexOf
                   // looks back no further than startatindex.
                   do
                   {
                       startint = htmlcode1.LastIndexOf("<", Math.Max(startint - 1, 0), startint - startatindex);

                   } while (startint != -1 && htmlcode1.Substring(startint + 1, 1) == "/");
                   endint = htmlcode1.LastIndexOf(">", Math.Max(Findexof - 1, 0), Findexof - startatindex);
                   // An opening "<" after the last ">" means the match is inside a tag, as in <img
                   // alt="world"> (startint 0, endint -1), and it is skipped. If neither is found,
                   // both are -1 and the match counts as text.
                   if (startint <= endint)
                   {
                       startint = htmlcode1.LastIndexOf("<", Math.Max(Findexof - 1, 0), Findexof - startatindex);
                       if (startint != -1 && htmlcode1.Substring(startint + 1, 1) != "/")
                       {
                           // Only the first letter is tested for "a", so any tag name beginning
                           // with "a" blocks linking. Example: in "Hello <b>World</b>" with
                           // keyword "world", Findexof is 9 and the "<" at 6 opens "b", so "World"
                           // is wrapped.
                           if (htmlcode1.Substring(startint + 1, 1) == "a" || string.CompareOrdinal(htmlcode1, startint + 1, "pre", 0, 3) == 0 || string.CompareOrdinal(htmlcode1, startint + 1, "strong", 0, 6) == 0)
                           {
                               startatindex = Findexof + keyword.Length;
                           }
                           else
                           {//其他情况均可
                               str = htmlcode2.Substring(Findexof, keyword.Length);
                               htmlcode2 = htmlcode2.Remove(Findexof, keyword.Length);
                               htmlcode2 = htmlcode2.Insert(Findexof, "<a href=\"" + url + "\" target=\"" + target + "\">" + str + "</a>");
                               htmlcode1 = htmlcode2.ToLower();
                               // Resumes after the inserted "</a>" (4 characters), so the new link
                               // text is not matched again.
                               startatindex = htmlcode2.IndexOf("</a>", Findexof) + 4;
                               keywordnumber += 1;
                           }
                       }
                       else if ((endint = htmlcode1.LastIndexOf(">", Math.Max(Findexof - 1, 0), Findexof - startatindex)) != -1)
                       {
                           // The nearest "<" closes a tag, so the first tag at or after
                           // startatindex decides: "</a" means the match is taken to be link text
                           // and is skipped.
                           if (htmlcode1.Substring(htmlcode1.IndexOf('<', startatindex) + 1, 2) == "/a")
                           {
                               startatindex = Findexof + keyword.Length;


                           }
                           else
                           {
                               str = htmlcode2.Substring(Findexof, keyword.Length);
                               htmlcode2 = htmlcode2.Remove(Findexof, keyword.Length);
                               htmlcode2 = htmlcode2.Insert(Findexof, "<a href=\"" + url + "\" target=\"" + target + "\">" + str + "</a>");
                               htmlcode1 = htmlcode2.ToLower();
                               startatindex = htmlcode2.IndexOf("</a>", Findexof) + 4;
                               keywordnumber += 1;
                           }
                       }
                       else
                       {
                           str = htmlcode2.Substring(Findexof, keyword.Length);
                           htmlcode2 = htmlcode2.Remove(Findexof, keyword.Length);
                           htmlcode2 = htmlcode2.Insert(Findexof, "<a href=\"" + url + "\" target=\"" + target + "\">" + str + "</a>");
                           htmlcode1 = htmlcode2.ToLower();
                           startatindex = htmlcode2.IndexOf("</a>", Findexof) + 4;
                           keywordnumber += 1;
                       }
                   }
                   else
                   {
                       startatindex = Findexof + keyword.Length;
                   }

               }
               else
               {
                   startatindex = htmlcode1.Length + 1;
               }
           }


           return htmlcode2;
       }

    }
}
