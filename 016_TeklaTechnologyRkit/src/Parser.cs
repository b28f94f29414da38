/*
 * Turns resource text into Robject trees on a Resource. GetToken splits the character stream into
 * Tokens, skipping whitespace and both comment styles and decoding escapes in quoted strings. The
 * recursive Parse walks statements, creating objects through CreateObject, reading values through
 * ReadAttributeValue and storing them through SetAttribute. Include directives swap the shared
 * reader, file name and line counter while the included file is parsed. When the resource has a
 * grammar, object types and attribute names are checked against it, and MatchDomain shapes each
 * value into domains that SetAttributes follows to store every scalar. Errors are thrown as
 * Exceptions that carry the file and line.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Globalization;

namespace Tekla.Technology.Rkit
{
    internal class Parser
    {
        /// <summary>
        /// Paired by position with m_escapechars: the letter after a backslash at index i here is
        /// replaced by the character at index i there, so \t (index 2) becomes a tab.
        /// </summary>
        private const string m_quotechars = "nrt\\\"";
        private const string m_escapechars = "\n\r\t\\\"";
        /// <summary>
        /// Each of these characters is a token by itself and also ends a bare word, so X=1; gives
        /// X, =, 1 and ;. The slash is not listed, so X = 1// c yields the single token 1//.
        /// </summary>
        private const string m_separatorchars = "{}()=;\",";
        /// <summary>
        /// Only newline advances m_line, so a lone carriage return is not counted as a line break.
        /// </summary>
        private const string m_endofline = "\n";
        private Resource m_resource;
        private string[] m_includedirs;     // directories where to find the include files
        /// <summary>
        /// The current input, its file name and its 1-based line are swapped during an include and
        /// restored afterwards; every Token records the file name and the line where the token
        /// starts.
        /// </summary>
        private TextReader m_reader;
        private string m_filename;
        private int m_line;
        private CultureInfo m_cultureinfo;

        /// <summary>
        /// Handed to each Token as it is created, so only tokens made after it is set receive it;
        /// it stays null unless assigned.
        /// </summary>
        internal CultureInfo UserCulture
        {
            get { return m_cultureinfo; }
            set { m_cultureinfo = value; }
        }       
        
        internal Parser(Resource resource, string filename, TextReader reader, string[] includeDirs)
        {
            m_resource = resource;
            m_reader = reader;
            m_filename = filename;
            m_line = 1;
            m_includedirs = includeDirs;
        }
        
        /// <summary>
        /// Casting the end-of-input value -1 to char gives U+FFFF, which is not a newline, so end
        /// of input never bumps the line count.
        /// </summary>
        private int ReadChar()
        {
            int c = m_reader.Read();

            if ((Parser.m_endofline.IndexOf((char)c) >= 0)) m_line++;
            
            return c;
        }
        
        /// <summary>
        /// Does not count lines; a newline seen here is counted later, when ReadChar consumes it.
        /// </summary>
        private int PeekChar()
        {
            return m_reader.Peek();
        }
        
        /// <summary>
        /// Returns null at end of input only when allowend is true; otherwise end of input throws
        /// with the current file and line.
        /// </summary>
        private Token GetToken(bool allowend)
        {
            // Skip white space and comments
            int c;

            while (true)
            {
                c = ReadChar();
                
                if (c == -1) 
                {
                    if (!allowend) throw new Exception(string.Format("{0}:{1}: unexpected end of file", m_filename, m_line));
                    return null;
                }
                
                if (Char.IsWhiteSpace((char)c)) continue;
                
                // Check for comments
                if (c == '/')
                {
                    // A slash starts a comment only when followed by * or /; otherwise control
                    // falls through and the slash, still in c, begins a token.
                    int d = this.PeekChar();

                    // A block comment
                    if (d == '*')
                    {                            
                        ReadChar();
                        // An unterminated block comment simply ends at end of input; the next pass
                        // then reads -1 and applies the allowend rule.
                        while (true)
                        {
                            c = ReadChar();
                            if (c == -1) break;
                            if ((c == '*') && (PeekChar() == '/'))
                            {
                                ReadChar();
                                break;
                            }
                        }
                        continue;
                    }
                    
                    // A line comment
                    if (d == '/')
                    {
                        // The loop consumes the newline, which also bumps m_line, so the next
                        // token starts on the following line.
                        while (true)
                        {
                            c = ReadChar();                                
                            if (c == -1 || Parser.m_endofline.IndexOf((char) c) >= 0) break;                                        
                        }
                        continue;
                    }
                }

                // Not a comment, the token begins here
                break;
            }

            // Taken after skipping, so the token reports the line of its first character even when
            // whitespace or comments spanned several lines.
            int linenumber = m_line;
                    
            StringBuilder buf = new StringBuilder();

            // The token text keeps both surrounding quotes; only the escape sequences inside are
            // decoded.
            if (c == '"')
            {
                // Found beginning of a quoted string
                buf.Append((char) c);

                bool escape = false;
                int e;

                while (true)
                {
                    c = ReadChar();

                    // End of input inside quotes always throws, whatever allowend says.
                    if (c == -1)
                        throw new Exception(string.Format("{0}:{1}: unexpected end of string", m_filename, m_line));

                    if (escape)
                    {
                        // Found a character after a backslash
                        // Unconditionally accept it at this phase,
                        // but check the validity later.
                        e = Parser.m_quotechars.IndexOf((char) c);

                        // An escaped quote becomes a plain quote and does not end the string; an
                        // unknown escape such as \q is kept as a backslash followed by q.
                        if (e >= 0)
                            buf.Append(Parser.m_escapechars[e]);
                        else
                        {
                            buf.Append('\\');
                            buf.Append((char) c);
                        }
                        escape = false;
                    }
                    else
                    {
                        // Normal case
                        if (c == '\\')
                            escape = true;
                        else
                        {
                            if (c == '"')
                            {
                                // Found the end of the string
                                buf.Append((char) c);
                                break;
                            }

                            // Normal case, add the character
                            buf.Append((char) c);
                        }
                    }
                }
            }
            else
            {
                // Found a normal character
                buf.Append((char) c);

                // A separator is a whole token; any other character starts a bare word.
                if (Parser.m_separatorchars.IndexOf((char) c) < 0)
                {
                    // Normal case, concatenate the next
                    // characters too.
                    while (true)
                    {
                        // Peeking first leaves the separator or whitespace that ends the word
                        // unread for the next call; the ReadChar below only consumes the character
                        // already appended.
                        c = PeekChar();
                        if (c == -1 || Parser.m_separatorchars.IndexOf((char) c) >= 0 || Char.IsWhiteSpace((char)c)) break;
                        buf.Append((char) c);
                        c = ReadChar();
                    }
                }
            }

            return new Token(m_filename, linenumber, buf.ToString(), m_cultureinfo);
        }

        /// <summary>
        /// End of input throws here, and Token.Expect checks the token against the required text,
        /// as with the semicolon after each statement.
        /// </summary>
        private Token GetToken(string what)
        {
            Token token = GetToken();
            token.Expect(what);
            return token;
        }

        private Token GetToken()
        {
            return GetToken(false);
        }
        
        /// <summary>
        /// A null robject makes a top-level object on the resource; otherwise the new object is a
        /// child of robject. A null name means an anonymous object written as Type {. With a
        /// grammar loaded, a type missing from its Objects table is rejected before anything is
        /// created.
        /// </summary>
        private Robject CreateObject(Robject robject, Token type, Token name)
        {
            string objecttype = type.Value;
            string objectname = (name != null) ? name.Value : null;
            
            if (m_resource.iGrammar != null)
            {
                ObjectList objectlist = m_resource.iGrammar.Objects[objecttype] as ObjectList;

                if (objectlist == null)
                    throw new Exception(string.Format("{0}: Unknown object type '{1}'", type.Position(), type.Value));
            }
            
            Robject newrobject;

            try
            {
                if (robject == null) newrobject = m_resource.AddObject(objecttype, objectname);
                else newrobject = robject.AddObject(objecttype, objectname);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("{0}: Cannot create object '{1}': {2}", type.Position(), objecttype, e.Message));
            }
            
            return newrobject;
        }
        
        /// <summary>
        /// For (1, 2) the tokens (, 1, the comma, 2 and ) give a two-element ArrayList, and ()
        /// gives an empty one. Any other first token is returned through ParseValue.
        /// </summary>
        private object ReadAttributeValue()
        {
            Token token = GetToken();
            if (!token.Is("("))
                return token.ParseValue();

            ArrayList list = new ArrayList();
            
            token = GetToken();
            if (!token.Is(")"))
            {
                while (true)
                {
                    list.Add(token.ParseValue());
                
                    token = GetToken();
                    if (token.Is(")")) break;
                    // After each element only ) or a comma is allowed; any other token fails in
                    // Expect.
                    token.Expect(",");

                    token = GetToken();
                }
            }

            return list;
        }
        
        /// <summary>
        /// For a repeatable type the value goes at index equal to the current count, so it is
        /// appended; otherwise it goes to index 0 and replaces the earlier value. A negative count
        /// is treated as 0.
        /// </summary>
        private void SetSimpleAttribute(Robject robject, Token name, string attributeType, object value)
        {
            int index = 0;

            if (robject.IsRepeatable(attributeType))
            {
                index = robject.GetAttributeCount(attributeType);
                if (index < 0) index = 0;
            }

            try
            {
                robject.SetAttribute(attributeType, value, index);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("{0}: {1}", name.Position(), e.Message));
            }
        }
        
        /// <summary>
        /// Returns null when the value does not fit the domain. A scalar match returns the matching
        /// Domain itself, and List and Tuple matches return an ArrayList of per-element results.
        /// The result therefore mirrors the value's shape and tells SetAttributes which domain
        /// governs each scalar.
        /// </summary>
        private object MatchDomain(Domain domain, object attributeValue)
        {
            ArrayList attributeList = attributeValue as ArrayList;

            switch (domain.Type)
            {
                case ValueType.Int:
                    if (attributeValue is Int32) return domain;
                    break;

                case ValueType.Double:
                    // An integer is accepted where a double is expected; SetAttributes converts it
                    // later.
                    if (attributeValue is Double || attributeValue is Int32) return domain;
                    break;

                case ValueType.String:
                    if (attributeValue is String) return domain;
                    break;

                case ValueType.Keyword:
                case ValueType.Name:
                    if (attributeValue is String && Token.IsName((String)attributeValue)) return domain;
                    break;
                    
                case ValueType.List:
                    Domain elementdomain = (Domain) domain.IntParam;
                    
                    if (attributeList != null)
                    {
                        // Check elements of the list
                        ArrayList convlist = new ArrayList();

                        // One failing element rejects the whole list; an empty list matches and
                        // yields an empty result.
                        foreach (object element in attributeList)
                        {
                            object attribute = MatchDomain(elementdomain, element);
                            if (attribute == null) return null;
                            convlist.Add(attribute);
                        }
                        
                        return convlist;
                    }
                    
                    // A single non-list value fits a list domain by matching the element domain
                    // directly, which gives a Domain rather than a list.
                    return MatchDomain(elementdomain, attributeValue);

                case ValueType.Multiform:
                    Domain[] domains = (Domain[]) domain.IntParam;
                    // Alternatives are tried in order and the first non-null match wins; like the
                    // tuple check below, the loop stops before the last array entry.
                    for (int i = 0; i < domains.Length - 1; i++)
                    {
                        object v = MatchDomain(domains[i], attributeValue);
                        if (v != null) return v;
                    }
                    break;
                        
                case ValueType.Tuple:
                    if (attributeList != null)
                    {
                        // Check elements of the list
                        ArrayList convlist = new ArrayList();
                        
                        Domain[] domains2 = (Domain[]) domain.IntParam;
                        // The value needs exactly Length - 1 elements: with a three-entry domain
                        // array, (a, b) is matched position by position, while (a) or (a, b, c)
                        // returns null.
                        if (domains2.Length - 1 != attributeList.Count) return null;

                        for (int i = 0; i < domains2.Length - 1; i++)
                        {
                            object attribute = MatchDomain(domains2[i], attributeList[i]);
                            if (attribute == null) return null;
                            convlist.Add(attribute);
                        }
                        
                        return convlist;
                    }
                    break;
            }        

            return null;
        }

        private string GetAttributeType(string typename)
        {
            // ToUpper uses the current culture, and the grammar tables are then searched with the
            // upper-cased name.
            return typename.ToUpper();
        }

        private AttributeList FindAttribute(string objecttype, string attributetype)
        {
            ObjectList objectlist = m_resource.iGrammar.Objects[objecttype] as ObjectList;
            // A missing attribute entry yields null, and SetAttribute reports it as an unknown
            // attribute.
            AttributeList attributelist = objectlist.Attributes[attributetype] as AttributeList;
            return attributelist;
        }
        
        /// <summary>
        /// Walks the domain shape in step with the value. With a List-of-Int domain and the value
        /// (1, 2, 3) on a repeatable attribute that has no values yet, the calls store 1, 2 and 3
        /// at indexes 0, 1 and 2. On a non-repeatable attribute each call overwrites index 0,
        /// leaving 3.
        /// </summary>
        private void SetAttributes(Robject robject, Token name, string attributeType, object domain, object attributeValue)
        {
            if (domain is ArrayList)
            {
                // Handle this attribute type as a tuple. The domain list is expected
                // to contain an element for each tuple component.
                ArrayList domainlist = (ArrayList)domain;
                ArrayList valuelist = (ArrayList)attributeValue;

                // The counts agree whenever domain came from MatchDomain on this same value,
                // because both list cases build one entry per element.
                if (domainlist.Count != valuelist.Count) throw new Exception("messup");

                for (int i = 0; i < domainlist.Count; i++)
                {
                    SetAttributes(robject, name, attributeType, domainlist[i], valuelist[i]);
                }
            }
            else
            {
                // When the domain names its own AttributeType, the value is stored under that type
                // instead of the name written in the file.
                Domain d = (Domain) domain;
            
                // If we are here, then the value is acceptable, and we can set it.
                // There's a special case when an integer value is given in place of
                // a real domain: RATIO = 3 for example.
                if (d.Type == ValueType.Double && attributeValue is Int32)
                {
                    // The value is unboxed to Int32 first because a boxed int cannot be cast
                    // straight to double.
                    attributeValue = (double) ((Int32) attributeValue);
                }
                
                // Check if this attribute type uses a shorthand
                if (d.AttributeType == null) SetSimpleAttribute(robject, name, attributeType, attributeValue);
                else SetSimpleAttribute(robject, name, d.AttributeType, attributeValue);
            }            
        }
        
        private void SetAttribute(Robject robject, Token name, object attributeValue)
        {
            // Do we have grammar loaded?
            string attributeType = name.Value;
            
            // Without a grammar the parsed value is stored under the name exactly as written, with
            // no case change and no type check.
            if (m_resource.iGrammar == null)
            {
                SetSimpleAttribute(robject, name, attributeType, attributeValue);        
            }
            else
            {
                attributeType = GetAttributeType(attributeType);
                AttributeList attributeList = FindAttribute(robject.Type, attributeType);
                if (attributeList == null) throw new Exception(string.Format("{0}: unknown attribute '{1}'", name.Position(), name.Value));
                // Convert the attribute, if possible
                
                object attributeConvValue = MatchDomain(attributeList.Domain, attributeValue);
                if (attributeConvValue == null) throw new Exception(string.Format("{0}: attribute '{1}' value does not match it's domain", name.Position(), name.Value));

                // The matched result holds domains, not data, so the raw value is passed alongside
                // to supply the actual elements.
                SetAttributes(robject, name, attributeType, attributeConvValue, attributeValue);
            }
        }

        internal void Parse()
        {
            Parse(null);
        }


        /// <summary>
        /// A relative path given as is resolves against the process working directory; after that
        /// each include directory is tried in order, and the first existing file wins.
        /// </summary>
        private string FindIncludeFile(Token include)
        {
            string filename = (string)include.ParseValue();
            
            if (File.Exists(filename))
                 return filename;
                 
            if (m_includedirs != null)
            {
                foreach(string dirname in m_includedirs)
                {
                    string name = Path.Combine(dirname, filename);
                    if (File.Exists(name))
                        return name;
                }
            }
                    
            throw new Exception(string.Format("{0}: cannot locate include file: {1}", include.Position(), include.Value));
        }

        /// <summary>
        /// Accepts include "file";, Name = value;, Type { ... }; and Type Name { ... };, and every
        /// closing brace needs a following semicolon. For example, POINT P1 { X = 1; }; creates a
        /// named object with one attribute.
        /// </summary>
        private void Parse(Robject current)
        {
            while (true)
            {
                // End of input is allowed only at top level, so input that ends inside an object
                // throws.
                Token token = GetToken(current == null);
                if (token == null) break;
                
                if (token.Is("include"))
                {
                    Token include = GetToken();
                    
                    // Save our current information, add also
                    // the file operated on, to produce
                    // error messages.
                    TextReader oldreader = m_reader;
                    string oldname = m_filename;
                    int oldline = m_line;
                    m_filename = FindIncludeFile(include);
                    m_line = 1;
                    m_reader = File.OpenText(m_filename);
                    // The included file is parsed into the same current object. The finally block
                    // closes its reader and restores the saved state even on error, so later
                    // tokens and messages again name the including file.
                    try
                    {
                        Parse(current);
                    }
                    finally
                    {
                        m_reader.Close();
                        m_reader = oldreader;
                        m_filename = oldname;
                        m_line = oldline;
                    }
                    
                    // This semicolon is read from the including file, after its state has been
                    // restored.
                    GetToken(";");
                    continue;
                }

                if (token.Is("}"))
                {
                    if (current == null) throw new Exception(string.Format("{0}: unexpected '{1}'", token.Position(), token.Value));
                    GetToken(";");
                    return;
                }

                // The token after a name selects an anonymous object ({), an attribute (=) or a
                // named object (a second name, then {).
                token.ExpectName();
                Token t = GetToken();
                
                if (t.Is("{"))
                {
                    Parse(CreateObject(current, token, null));
                    continue;
                }

                if (t.Is("="))
                {
                    object attributeValue = ReadAttributeValue();
                    SetAttribute(current, token, attributeValue);
                    GetToken(";");
                    continue;
                }

                t.ExpectName();
                GetToken("{");

                Parse(CreateObject(current, token, t));
            }
        }
    }
}
