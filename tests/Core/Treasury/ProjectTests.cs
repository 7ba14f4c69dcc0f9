using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Treasury
{
    public class ProjectTests
    {
        [Fact]
        public void ProjectIsAddedFoundAndItsExpensesBudgeted()
        {
            DomainScenarios.Pass<ProjectScenarios>(nameof(ProjectScenarios.ProjectIsAddedFoundAndItsExpensesBudgeted));
        }

        [Fact]
        public void DeletedProjectIsHiddenOrRemovedWithItsDocuments()
        {
            DomainScenarios.Pass<ProjectScenarios>(nameof(ProjectScenarios.DeletedProjectIsHiddenOrRemovedWithItsDocuments));
        }

        [Fact]
        public void WorkOrderTakesTheAuthorizedProjectsOrderedQuantity()
        {
            DomainScenarios.Pass<ProjectScenarios>(nameof(ProjectScenarios.WorkOrderTakesTheAuthorizedProjectsOrderedQuantity));
        }

        [Fact]
        public void PartOfAStockLineIsReservedWholeOrNotAtAll()
        {
            DomainScenarios.Pass<ProjectScenarios>(nameof(ProjectScenarios.PartOfAStockLineIsReservedWholeOrNotAtAll));
        }

        [Fact]
        public void WorkflowStagesAreKeptInOrderWithTheirUsers()
        {
            DomainScenarios.Pass<ProjectScenarios>(nameof(ProjectScenarios.WorkflowStagesAreKeptInOrderWithTheirUsers));
        }
    }

    /// <summary>
    /// Projects, work orders and workflow stages through their operations, in a transaction rolled
    /// back at the end.
    /// </summary>
    public class ProjectScenarios : DomainScenarios
    {
        private DataHelper dh;
        private readonly string name = "Proyecto " + Guid.NewGuid().ToString("N");

        protected override void Setup()
        {
            dh = SessionProbe.Connect();
            Assert.True(dh.Begin());
        }

        protected override void Cleanup()
        {
            dh.Rollback();
            dh.Disconnect();
        }

        private Project NewProject()
        {
            Project project = new Project();
            project.DataHelper = dh;
            return project;
        }

        /// <summary>Adds a project of customer 1 and gives back its id.</summary>
        private int AddProject(string projectName)
        {
            Hashtable values = new Hashtable();
            values.Add("@code@", "P-" + projectName.GetHashCode(), "True");
            values.Add("@name@", projectName, "True");
            values.Add("@customer_id@", "1", "False");
            values.Add("@currency_id@", "1", "False");
            values.Add("@budget@", "5000", "False");
            values.Add("@type@", "1", "False");
            values.Add("@stage@", "1", "False");
            values.Add("@project_start_date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
            values.Add("@project_finish_date@", DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd"), "True");
            values.Add("@created_by@", "1", "False");
            Assert.True(NewProject().AddProject(values), dh.exception.Message);
            return Convert.ToInt32(dh.DataTable.Rows[0]["project_id"]);
        }

        private void ProjectOp(Func<ProjectOperation, Hashtable, bool> call, int project, params object[] keysAndValues)
        {
            ProjectOperation op = new ProjectOperation();
            op.DataHelper = dh;
            Hashtable values = new Hashtable();
            values.Add("@project_id@", project.ToString(), "False");
            for (int i = 0; i < keysAndValues.Length; i += 2)
                values.Add(keysAndValues[i], keysAndValues[i + 1].ToString(), "True");
            Assert.True(call(op, values), dh.exception.Message);
        }

        public void ProjectIsAddedFoundAndItsExpensesBudgeted()
        {
            int id = AddProject(name);
            Hashtable search = new Hashtable();
            search.Add("@name@", name, "True");
            Assert.True(NewProject().SearchProject(search), dh.exception.Message);
            Assert.Equal(1, dh.DataTable.Rows.Count);
            Assert.Equal("Público en General", dh.DataTable.Rows[0]["customer"]);
            Assert.Equal("Planeación", dh.DataTable.Rows[0]["stage_name"]);

            Project loaded = NewProject();
            Assert.True(loaded.LoadProject(id));
            Assert.Equal(5000, loaded.Budget);
            Assert.Equal(1, loaded.CustomerId);
            Assert.Equal(name, NewProject().GetProjectName(id));

            // A budgeted expense and an actual one
            ProjectOp((op, v) => op.InsertProjectExpense(v), id, "@concept@", "Viáticos", "@expense_type_id@", 1, "@amt@", 300, "@currency_id@", 1, "@presupuestal@", "1");
            int expense = Convert.ToInt32(dh.DataTable.Rows[0]["project_expense_id"]);
            ProjectOp((op, v) => op.InsertProjectExpense(v), id, "@concept@", "Hotel", "@expense_type_id@", 1, "@amt@", 120, "@currency_id@", 1, "@presupuestal@", "0");
            ProjectOperation expenses = new ProjectOperation();
            expenses.DataHelper = dh;
            Assert.True(expenses.LoadProjectExpenses(id, expense));
            Assert.Equal(300, expenses.Amt);
            Assert.True(expenses.Presupuestal);
            ProjectOp((op, v) => op.SearchPlannedBudget(v), id);
            Assert.Equal(300m, dh.DataTable.Rows[0]["planned"]);
            Assert.Equal(120m, dh.DataTable.Rows[0]["actual"]);
            ProjectOp((op, v) => op.SearchProjectIndicators(v), id);
            Assert.Equal(420m, dh.DataTable.Rows[0]["total_expenses"]);
            ProjectOp((op, v) => op.SearchProjectCustomers(v), id);
            Assert.Equal(1, Convert.ToInt32(dh.DataTable.Rows[0]["customer_id"]));
        }

        public void DeletedProjectIsHiddenOrRemovedWithItsDocuments()
        {
            int hidden = AddProject(name);
            int removed = AddProject(name + " B");
            ProjectOp((op, v) => op.InsertProjectExpense(v), removed, "@concept@", "Viáticos", "@amt@", 50);

            Assert.True(NewProject().DeleteProject(hidden, true));
            Assert.True(NewProject().DeleteProject(removed, false));
            Hashtable search = new Hashtable();
            search.Add("@name@", name, "True");
            Assert.True(NewProject().SearchProject(search));
            Assert.Equal(0, dh.DataTable.Rows.Count);
            Assert.Equal(1L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM projects WHERE project_id = " + hidden)));
            Assert.Equal(0L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM projects WHERE project_id = " + removed)));
            Assert.Equal(0L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM project_expenses WHERE project_id = " + removed)));
            Assert.Equal(0L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM project_customers WHERE project_id IN (" + hidden + ", " + removed + ")")));
        }

        public void WorkOrderTakesTheAuthorizedProjectsOrderedQuantity()
        {
            int project = AddProject(name);
            Assert.True(dh.Update("INSERT INTO products (product_id, code, name, activated, deleted) VALUES (nextval('sq_products'), 'WO-1', 'Panel', 1, 0)"));
            Assert.True(dh.Update("INSERT INTO sale_orders (sale_order_id, code, customer_id, final_customer_id, project_id, status) VALUES (nextval('sq_sale_orders'), 'SO-WO', 1, 1, " + project + ", 1)"));
            Assert.True(dh.Update("INSERT INTO sale_order_lines (sale_order_line_id, sale_orderln_id, sale_order_id, product_id, qty_ordered) "
                + "VALUES (nextval('sq_order_lines'), currval('sq_order_lines'), currval('sq_sale_orders'), currval('sq_products'), 10)"));
            int line = Convert.ToInt32(dh.QueryScalar("SELECT currval('sq_order_lines')"));

            // Work orders only for authorized projects: asked (2), then authorized (3)
            WorkOrderOperation workOrders = new WorkOrderOperation();
            workOrders.DataHelper = dh;
            Assert.False(workOrders.ValidateProjectStatus(name));
            ProjectOp((op, v) => op.ChangeProjectStatus(v), project, "@status@", 2, "@updated_by@", 1);
            ProjectOperation toAuthorize = new ProjectOperation();
            toAuthorize.DataHelper = dh;
            Assert.True(toAuthorize.SelectProjectsToAuthorize(new Hashtable()));
            Assert.Single(dh.DataTable.Select("project_id = " + project));
            ProjectOp((op, v) => op.ChangeProjectStatus(v), project, "@status@", 3, "@updated_by@", 1);
            Assert.True(workOrders.ValidateProjectStatus(name));
            Assert.True(toAuthorize.SearchProjectHistoricAuthorizations(project.ToString()));
            Assert.Equal(2, dh.DataTable.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dh.DataTable.Rows[1]["authorization_number"]));

            // The work order takes 6 of the 10 ordered, at the customer's address
            Assert.True(workOrders.LoadWorkOrderFromProject(name));
            Hashtable address = new Hashtable();
            address.Add("@bpartner_id@", "1", "False");
            address.Add("@address1@", "Av. Juárez 10", "True");
            address.Add("@postal_code@", "44100", "True");
            Assert.True(workOrders.InsertBparterAddress(address), dh.exception.Message);
            string addressId = dh.DataTable.Rows[0][0].ToString();
            Hashtable order = new Hashtable();
            order.Add("@code@", "OT-1", "True");
            order.Add("@sale_order_id@", workOrders.SaleOrderId, "False");
            order.Add("@project_id@", workOrders.ProjectId, "False");
            order.Add("@customer_id@", workOrders.CustomerId, "False");
            order.Add("@bpartner_address_id@", addressId, "False");
            order.Add("@created_by@", "1", "False");
            Assert.True(workOrders.InsertWorkOrder(order), dh.exception.Message);
            string workOrder = dh.DataTable.Rows[0]["work_order_id"].ToString();
            Hashtable assigned = new Hashtable();
            assigned.Add("@work_order_id@", workOrder, "False");
            assigned.Add("@sale_orderln_id@", line.ToString(), "False");
            assigned.Add("@quantity@", "6", "False");
            Assert.True(workOrders.InsertWorkOrderLine(assigned), dh.exception.Message);
            Assert.True(workOrders.UpdateQtyInWorkOrder(assigned), dh.exception.Message);

            Assert.True(workOrders.SearchWorkOrderAvailableLines());
            Assert.Equal(4m, dh.DataTable.Rows[0]["qty_available"]);
            Assert.True(workOrders.SearchWorkOrderAssignedLines(workOrder));
            Assert.Equal("Panel", dh.DataTable.Rows[0]["name"]);
            Assert.Equal(6m, dh.DataTable.Rows[0]["quantity"]);
            WorkOrderOperation loaded = new WorkOrderOperation();
            loaded.DataHelper = dh;
            Assert.True(loaded.LoadWorkOrder(workOrder));
            Assert.Equal(name, loaded.ProjectName);
            Assert.Equal("Av. Juárez 10", loaded.Address);

            // Taken back from the work order, the whole line is available again
            Assert.True(workOrders.DeleteQtyInWorkOrder(assigned));
            Assert.True(workOrders.SearchWorkOrderAvailableLines());
            Assert.Equal(10m, dh.DataTable.Rows[0]["qty_available"]);
        }

        /// <summary>
        /// 4 of a stock line of 10 reserved for a project: a new line of 4 and 6 left. A reservation
        /// whose decrement fails (another user holds the line) leaves no new line. The operation
        /// writes its own transaction, so it runs on a helper of its own and its rows are removed.
        /// </summary>
        public void PartOfAStockLineIsReservedWholeOrNotAtAll()
        {
            DataHelper own = SessionProbe.Connect();
            DataHelper other = SessionProbe.Connect();
            Func<int> next = () => Convert.ToInt32(own.QueryScalar("SELECT nextval('sq_stock_lines')"));
            int line = next(), first = next(), second = next();
            try
            {
                Assert.True(own.Update("INSERT INTO stock_lines (stockln_id, product_id, wrhs_id, quantity) VALUES (" + line + ", 1, 1, 10)"), own.exception.Message);
                ProjectOperation op = new ProjectOperation();
                op.DataHelper = own;
                Func<int, bool> reserve = newLine =>
                {
                    // Of no sale order line (-1), for program and project 1, by user 1.
                    Hashtable values = new Hashtable();
                    values.Add("@stockln_id@", line.ToString(), "False");
                    values.Add("@new_stockln_id@", newLine.ToString(), "False");
                    values.Add("@quantity@", "4", "False");
                    values.Add("@sale_orderln_id@", "-1", "False");
                    foreach (string key in new string[] { "@sms_program_id@", "@project_id@", "@created_by@", "@updated_by@" })
                        values.Add(key, "1", "False");
                    return op.ReservePartStockLine(values);
                };
                Assert.True(reserve(first), own.exception.Message);
                Assert.Equal(6m, own.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + line));
                Assert.Equal(4m, own.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + first));

                Assert.True(other.Begin());
                Assert.True(other.Query("SELECT quantity FROM stock_lines WHERE stockln_id = " + line + " FOR UPDATE"), other.exception.Message);
                own.Update("SET lock_timeout = '300ms'");
                Assert.False(reserve(second));
                Assert.Equal(0L, Convert.ToInt64(own.QueryScalar("SELECT COUNT(*) FROM stock_lines WHERE stockln_id = " + second)));
            }
            finally
            {
                other.Rollback();
                other.Disconnect();
                own.Update("DELETE FROM stock_lines WHERE stockln_id IN (" + line + ", " + first + ", " + second + ")");
                own.Disconnect();
            }
        }

        public void WorkflowStagesAreKeptInOrderWithTheirUsers()
        {
            WorkFlowOperation workflow = new WorkFlowOperation();
            workflow.DataHelper = dh;
            int process = new Random().Next(100000, 999999);
            foreach (int stage in new int[] { 2, 1 })
            {
                Hashtable values = new Hashtable();
                values.Add("@process_id@", process, "False");
                values.Add("@stage_number@", stage, "False");
                values.Add("@usr_id@", 1, "False");
                values.Add("@name@", "Etapa " + stage, "True");
                Assert.True(workflow.insertProcessStages(values), dh.exception.Message);
            }
            Hashtable ofProcess = new Hashtable();
            ofProcess.Add("@process_id@", process, "False");
            Assert.True(workflow.LoadStages(ofProcess));
            Assert.Equal(new object[] { "Etapa 1", "Etapa 2" }, new object[] { dh.DataTable.Rows[0]["name"], dh.DataTable.Rows[1]["name"] });
            Assert.Equal("Administrador", dh.DataTable.Rows[0]["user_name"]);
            Assert.True(workflow.SearchUsers(new Hashtable()));
            Assert.NotEmpty(dh.DataTable.Select("usr_id = 1"));

            Assert.True(workflow.deleteProcessStages(ofProcess));
            Assert.True(workflow.LoadStages(ofProcess));
            Assert.Equal(0, dh.DataTable.Rows.Count);
        }
    }
}
