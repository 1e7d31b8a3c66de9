/*
 * Holds a command word, uppercased, plus a list of text tokens; Parse builds one from raw input
 * and ToString rejoins the command and tokens with tabs.
 */
using System;
using System.Collections;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// Summary description for VODM458786.
	/// </summary>
	public class VODM458786
	{
		private string command;
		private ArrayList parameters;
		
		public VODM458786(string command)
		{
			this.command = command.ToUpper();
			this.parameters = new ArrayList();
		}

		public string Command
		{
			get {return command;   }
		}
		
		
		public ArrayList Parameters
		{
			get
			{
				return parameters;   
			}
			set
			{
				parameters=value;
			}
		}

		public override string ToString()
		{
			string s="";
			s=command;
			foreach(string str in parameters)
			{
				s+="\t" + str;
			}
			return s;
		}
		
		internal static VODM458786 Parse(string text)
		{
			string command="";
			if(text.Trim().Length>=4)
			{
				// The command is the first four characters of the trimmed text, so "mail from:x"
				// gives "MAIL"; shorter text is used whole.
				command=text.Trim().Substring(0,4).ToUpper();
			}
			else
			{
				command=text.Trim();
			}
			
			VODM458786 sc=new VODM458786(command);
			// Every non-empty token, the command word included, becomes a parameter; empty tokens
			// from repeated spaces are skipped.
			string[] alltext=text.IndexOf(" ")>-1?text.Trim().Split(' '):new string[] {text.Trim()};
			for(int i=0;i<alltext.Length;i++)
			{
				if(alltext[i].Trim() != String.Empty)
					sc.parameters.Add(alltext[i]);
			}
			return sc;
		}
	}
}
