/*
 * Runs six stored SQL commands that select, insert and update menu programs and their lines. Each
 * method loads the SQL templates, runs its named command with the caller's parameters through
 * DataHelper and returns the result. An exception from the call is stored in DataHelper.exception
 * and reported as false.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class MenuProgram : Core.BaseEntity
	{
		public MenuProgram()
		{
		}

		public Boolean selectMenuProgram(Hashtable parms)
		{
			// The templates are loaded on every call, before the command runs.
			this.LoadSqlTemplate();
			try
			{
				// As with LoadClosingState's command, selected rows are read afterwards from
				// DataHelper.DataTable.
				return this.DataHelper.ExecuteCommand("selectMenuProgram", parms);
			}
			catch (Exception e)
			{
				// Storing the exception here lets callers that check DataHelper.exception after a
				// command, as ShiftEmployee does, see this failure in the same place.
				this.DataHelper.exception = e;
				return false;
			}
		}

        public Boolean selectMenuProgramLines(Hashtable parms)
		{
			this.LoadSqlTemplate();
			try
			{
                return this.DataHelper.ExecuteCommand("selectMenuProgramLines", parms);
			}
			catch (Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

        public Boolean InsertMenuProgram(Hashtable parms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("InsertMenuProgram", parms);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public Boolean InsertMenuProgramLine(Hashtable parms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("InsertMenuProgramLine", parms);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public Boolean UpdateMenuProgram(Hashtable parms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("UpdateMenuProgram", parms);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public Boolean UpdateMenuProgramLine(Hashtable parms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("UpdateMenuProgramLine", parms);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

	}
}
