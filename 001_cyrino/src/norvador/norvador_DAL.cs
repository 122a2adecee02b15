/*
 * Runs two database operations, each on its own connection with a named transaction and a
 * savepoint of the same name. _POS_qs runs a text query built from _rq and calls a fixed stored
 * procedure only when that query's scalar is DBNull. _POS_QS passes _rq and _username to another
 * procedure and turns its return value into a message. Failures come back as the exception
 * message, not as a throw.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace cyrino.norvador
{
	internal class norvador_DAL
	{
		public norvador_DAL()
		{
			XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.dp5FGtRzG6Gae();
		}

		public string _POS_qs(string _rq)
		{
			using (SqlConnection sqlConnection = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
			{
				sqlConnection.Open();
				// The savepoint saved just below uses this same name, so the Rollback in the catch
				// block undoes everything done after it.
				SqlTransaction sqlTransaction = sqlConnection.BeginTransaction(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlCommand.Transaction = sqlTransaction;
				sqlTransaction.Save(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
				try
				{
					sqlCommand.CommandType = CommandType.Text;
					// _rq is spliced into the query text: null becomes empty, and each single
					// quote is doubled, which is the T-SQL escape for a quote inside a string
					// literal (O'Neil becomes O''Neil).
					sqlCommand.CommandText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178100) + (_rq ?? "").Replace("'", "''") + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4852);
					// ExecuteScalar yields null when no row comes back, and null is not DBNull. So
					// both a non-null first value and an empty result return the fixed string here
					// without a commit, and only a DBNull value reaches the procedure call.
					if (!Convert.IsDBNull(sqlCommand.ExecuteScalar()))
					{
						return fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1152);
					}
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(126296);
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(126330), SqlDbType.Char, 3));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(126330)].Value = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(172016);
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(126352), SqlDbType.VarChar, 50));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(126352)].Direction = ParameterDirection.Output;
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12378), SqlDbType.Int));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12378)].Direction = ParameterDirection.ReturnValue;
					sqlCommand.ExecuteNonQuery();
					sqlTransaction.Commit();
				}
				catch (Exception ex)
				{
					// Rolling back to a savepoint does not end the transaction; disposing the
					// connection at the end of the using block rolls back whatever is still
					// uncommitted.
					sqlTransaction.Rollback(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
					return ex.Message;
				}
			}
			// Reached only after Commit, so an empty string means both commands ran without an
			// exception.
			return "";
		}
		public string _POS_QS(string _rq, string _username)
		{
			string text = "";
			using (SqlConnection sqlConnection = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
			{
				sqlConnection.Open();
				SqlTransaction sqlTransaction = sqlConnection.BeginTransaction(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlCommand.Transaction = sqlTransaction;
				sqlTransaction.Save(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
				try
				{
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(42916);
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(69384), SqlDbType.VarChar, 50));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(69384)].Value = _rq;
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(112000), SqlDbType.VarChar, 50));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(112000)].Value = _username;
					sqlCommand.Parameters.Add(new SqlParameter(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12378), SqlDbType.Int));
					sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12378)].Direction = ParameterDirection.ReturnValue;
					sqlCommand.ExecuteNonQuery();
					// The procedure's RETURN value selects the result: 0 leaves text empty, 1 and
					// 2 give fixed messages, and any other value, e.g. 7, gives a fixed prefix
					// followed by "7".
					int num = (int)sqlCommand.Parameters[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12378)].Value;
					if (num != 0)
					{
						if (num == 1)
						{
							text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178266);
						}
						else if (num == 2)
						{
							text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178294);
						}
						else
						{
							text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178316) + num.ToString();
						}
					}
					// Commit runs for every return value, so a nonzero code still keeps what the
					// procedure changed.
					sqlTransaction.Commit();
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178084));
					return ex.Message;
				}
			}
			return text;
		}
	}
}
