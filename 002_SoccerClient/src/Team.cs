/*
 * Holds a team's long and short names, both set by the constructor through the public properties
 * and freely reassignable afterwards.
 */
using System.Windows.Forms;

namespace SoccerClient
{
		#region TeamHandling

		internal class Team
		{
			//key holder for each team
			private string m_longName;
			private string m_shortName;

			public Team(string longname, string shortname)
			{
				longName = longname;
				shortName = shortname;
			}
						
			public string longName
			{
				get	{ return m_longName; }
				set { m_longName = value; }
			}

			public string shortName
			{
				get { return m_shortName; }
				set { m_shortName = value; }
			}
		}

		#endregion

}
