/*
 * Checks the approval-workflow models: the default configuration with phase types, phases and
 * rules, the detailed operation view, the commands that move operations or proposals between
 * phases or workflows, and the derived counts and business-unit name. Each body passes through
 * Json.RoundTrip, which binds it, writes it back and fails if any sent member is missing or
 * changed. Derived members appear only in the written JObject, so the assertions read them from
 * there.
 */
using Brirelia.Operations.Application.ViewModels.ApprovalWorkflow;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class ApprovalWorkflowTests
    {
        [Fact]
        public void DefaultConfigurationCarriesPhaseTypesDefaultPhasesAndRuleFields()
        {
            // ValueTo has a fractional part above a million and must survive binding and writing
            // unchanged.
            Json.RoundTrip(@"{
                'PhaseTypes': [ { 'Id': 1, 'Name': 'Comercial' }, { 'Id': 2, 'Name': 'Risco' } ],
                'DefaultPhases': [ { 'Name': 'Aprovação', 'TypeId': 2, 'Order': 1, 'IsDefault': true, 'ActiveValidation': true,
                    'Approvers': [ { 'ProfileId': 'risk', 'ValueFrom': 0.0, 'ValueTo': 1000000.5, 'VolumeTo': 30.0 } ] } ],
                'Rules': [ { 'Id': 4, 'Name': 'Volume' } ]
            }", out DefaultConfigurationViewModel configuration);

            Assert.Equal("risk", configuration.DefaultPhases[0].Approvers[0].ProfileId);
            Assert.Equal(4, configuration.Rules[0].Id);
        }

        [Fact]
        public void OperationDetailCarriesOperatorCompanyTypeAndDetailedSupplies()
        {
            // OperationType.Id is a string while Hours is an integer; if Hours is written as a
            // decimal such as 744.0, the helper still accepts it by comparing numeric values.
            Json.RoundTrip(@"{
                'Id': 'op-1', 'Code': 'C-2027-001',
                'OperationType': { 'Id': '1', 'Code': 'Compra' },
                'Workflows': [ { 'Id': 'wf-1', 'Name': 'Padrão' } ],
                'Operator': { 'Id': 'u-1', 'Name': 'Ana' },
                'Company': { 'Id': 'c-1', 'Name': 'Brirelia Trading' },
                'Details': { 'Supplies': [ {
                    'Id': 's-1', 'Name': 'Fornecimento 1', 'VolumeUnit': { 'Id': '1', 'Name': 'MWm' },
                    'VolumeResume': { 'Mwh': 744.0, 'Mwm': 1.0 },
                    'Volumes': [ { 'Name': 2027, 'Values': [ { 'Period': '2027-01-01T00:00:00', 'Hours': 744, 'VolumeMwh': 744.0, 'VolumeMwm': 1.0 } ] } ],
                    'Prices': [ { 'Name': 2027, 'Values': [ { 'Period': '2027-01-01T00:00:00', 'Value': '150.25' } ] } ],
                    'VolumePrice': { 'YearValues': [ { 'Year': 2027, 'AvgVolume': 1.0, 'AvgPrice': 150.25,
                        'Values': [ { 'Month': 'Jan', 'Volume': 1.0, 'Price': '150.25' } ] } ] } } ] }
            }", out ApprovalWorkflowOperationDetailViewModel detail);

            Assert.Equal("Ana", detail.Operator.Name);
            Assert.Equal("Compra", detail.OperationType.Code);
            Assert.Equal(744m, detail.Details.Supplies[0].Volumes[0].Values[0].VolumeMwh);
        }

        [Fact]
        public void MovesAndWorkflowChangesComeThrough()
        {
            Json.RoundTrip("{ 'OperationId': 'op-1', 'NextPhaseId': 'p2', 'WorkflowId': 'wf-1', 'IgnoreValidation': true }", out MovePhaseOperationCommand _);
            Json.RoundTrip("{ 'NextPhaseId': 'p2', 'WorkflowId': 'wf-1', 'OperationIds': [ 'op-1', 'op-2' ] }", out MovePhaseOperationsCommand _);
            // The proposal commands carry the proposal id in OperationId and the list of proposals
            // in OperationIds.
            Json.RoundTrip("{ 'OperationId': 'pr-1', 'NextPhaseId': 'p2', 'WorkflowId': 'wf-1', 'IgnoreValidation': true }", out MovePhaseProposalCommand _);
            Json.RoundTrip("{ 'OperationIds': [ 'pr-1' ], 'NextPhaseId': 'p2', 'WorkflowId': 'wf-1' }", out MovePhaseProposalsCommand _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'WorkflowId': 'wf-2' }", out ChangeOperationApprovalWorkflowCommand _);
            Json.RoundTrip("{ 'WorkflowId': 'wf-2', 'OperationIds': [ 'op-1', 'op-2' ] }", out ChangeOperationsApprovalWorkflowCommand _);
            Json.RoundTrip(@"{ 'WorkflowId': 'wf-1', 'MasterUserIds': [ 'u-9' ],
                'Current': { 'Id': 'p1', 'Order': 1, 'Approvers': [ { 'ProfileId': 'risk', 'VolumeTo': 30.0 } ] },
                'Next': { 'Id': 'p2', 'Order': 2, 'TypeId': 3 } }", out ApprovalWorkflowItemViewModel item);

            Assert.Equal("risk", item.Current.Approvers[0].ProfileId);
        }

        [Fact]
        public void HierarchyCountsItsPhasesAndEachPhaseItsItems()
        {
            // The second phase has no Items member, which covers the count for a phase whose item
            // list was never bound.
            var written = Json.RoundTrip("{ 'Id': 'wf-1', 'Phases': [ { 'Id': 'p1', 'Items': [ { 'Id': 'i1' }, { 'Id': 'i2' } ] }, { 'Id': 'p2' } ] }",
                out ApprovalWorkflowHierarchyViewModel _);

            // Counts here: two phases; the first holds two items and the second none, so its Count
            // is 0; a model with Phases set to null also reports 0.
            Assert.Equal(2, (int)written["PhasesCount"]);
            Assert.Equal(2, (int)written["Phases"][0]["Count"]);
            Assert.Equal(0, (int)written["Phases"][1]["Count"]);
            Assert.Equal(0, new ApprovalWorkflowHierarchyViewModel { Phases = null }.PhasesCount);
        }

        [Theory]
        [InlineData("{ 'IsTrading': true, 'IsServices': true }", "Trading")]
        [InlineData("{ 'IsServices': true, 'IsGeneration': true }", "Serviços")]
        [InlineData("{ 'IsGeneration': true }", "Geração")]
        [InlineData("{ }", "Não Definido")]
        public void ItemListNamesItsBusinessUnit(string body, string description)
        {
            // The four cases fix the order: IsTrading wins over IsServices, IsServices wins over
            // IsGeneration, and no flag gives the undefined text.
            var written = Json.RoundTrip(body, out ApprovalWorkflowItemListViewModel _);

            Assert.Equal(description, (string)written["BusinessUnitDescription"]);
            // Category comes back as ACL whatever the body holds, even for the empty body.
            Assert.Equal("ACL", (string)written["Category"]);
        }
    }
}
