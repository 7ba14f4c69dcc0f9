using System;

namespace Pritelor.Api.Database
{
	/// <summary>
	/// The result mode a form's designer gives a DataHelper. It is kept as set: every query fills
	/// DataHelper.DataTable, which Next and FieldValue walk.
	/// </summary>
	public enum ResultSetMode
	{
		Default, DataTable, Table, DataSet, Dataset, DataSetMode, DataSetTable, InMemory,
		InMemoryDataSet, InMemoryDataTable, Disconnected, Forward, ForwardOnly, Unidirectional,
		Scrollable, ScrollInsensitive, Insensitive, KeySetDriven, Static, Rewindable, Browseable,
		ReadOnly, ReadWrite, Updatable, Updateable, UPDATABLE, UpdateableRead, Update, Modifiable,
		DataReader, SequentialAccess, SingleRecord, FirstColumnFirstRow, AllResultSets, Append,
		Batch, Buffered, CachedRows, NonCached, OnDemand, Fill, FillPageAll, Spool, Virtual, Values,
		Normal, Complete, Configured, ConnectedRecordSet, Client, Close, Grid, Lineal, None,
		NoCompact, Offline, Reusable, Stateless, SelfProcessed, Select, Sql, SqlCommand,
		RowsetAsQueryCommand, FieldAsXmlAttribute, BxsqlFile, AutoDetect, Unspecified,
		CONEXION_REMOTA_MAS_2
	}
}
