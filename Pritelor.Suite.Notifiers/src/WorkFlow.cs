using System;
using System.Collections;
using Pritelor.Suite.Notifiers.WebService;

namespace Pritelor.Suite.Notifiers
{
	/// <summary>
	/// An authorisation workflow kept by the notifier web service: starting one gives the
	/// process's authorisers a task, and each change of status is recorded there and told to the
	/// requester as an alert.
	/// </summary>
	public class WorkFlow
	{
		public enum WorkFlowStatus
		{
			Open,
			Accepted,
			Rejected
		}

		private NotifierService service = new NotifierService();

		public WorkFlow()
		{
		}

		/// <summary>
		/// Starts the workflow of the process for the requester; parameters holds Parameter items
		/// (name, value, description) that the authorisation form reads back.
		/// </summary>
		public int StartWorkFlow(int processId, int businessPartnerId, int priority, ArrayList parameters)
		{
			return service.StartWorkFlow(processId, businessPartnerId, priority, (Parameter[])parameters.ToArray(typeof(Parameter)));
		}

		public bool ChangeStatus(int workFlowId, int businessPartnerId, int sequence, WorkFlowStatus status, string comments, string notificationMessage)
		{
			return service.ChangeWorkFlowStatus(workFlowId, businessPartnerId, sequence, (int)status, comments, notificationMessage);
		}

		/// <summary>
		/// The workflow's parameters by name.
		/// </summary>
		public Hashtable GetParameters(int workFlowId)
		{
			Hashtable parameters = new Hashtable();
			foreach (Parameter parameter in service.GetWorkFlowParameters(workFlowId))
				parameters[parameter.Name] = parameter.Value;
			return parameters;
		}
	}
}
