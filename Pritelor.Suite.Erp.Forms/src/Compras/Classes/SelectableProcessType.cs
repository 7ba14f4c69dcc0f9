namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The purchasing processes that are authorised through a workflow: the process_id of their
	/// row in workflow_processes, which names the form that authorises them and the group of users
	/// that receives the task.
	/// </summary>
	public enum SelectableProcessType
	{
		RequisitionAuthorization = 40,
		PrePOAuthorization = 41,
		POAuthorization = 42,
		PurchaseClosing = 43
	}

	/// <summary>
	/// The groups of business partners that a purchasing workflow is addressed to; the value is
	/// the priority that their tasks are given.
	/// </summary>
	public enum BpGroups
	{
		PuchaseManager = 1
	}
}
