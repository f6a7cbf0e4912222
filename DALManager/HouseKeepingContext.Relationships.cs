using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using DALManager;

// The model's relationships, with the role names that the navigation properties use.
[assembly: EdmSchema]
[assembly: EdmRelationship("Housekeeping_CALNEREXModel", "FK_UsersIncome", "Users", RelationshipMultiplicity.One, typeof(User), "Incomes", RelationshipMultiplicity.Many, typeof(Income), true)]
[assembly: EdmRelationship("Housekeeping_CALNEREXModel", "FK_UsersOutcome", "Users", RelationshipMultiplicity.One, typeof(User), "Outcomes", RelationshipMultiplicity.Many, typeof(Outcome), true)]
[assembly: EdmRelationship("Housekeeping_CALNEREXModel", "FK_UserTypesUsers", "UserTypes", RelationshipMultiplicity.One, typeof(UserType), "Users", RelationshipMultiplicity.Many, typeof(User), true)]
[assembly: EdmRelationship("Housekeeping_CALNEREXModel", "ActionTypeIncome", "ActionType", RelationshipMultiplicity.One, typeof(ActionType), "Income", RelationshipMultiplicity.Many, typeof(Income), true)]
[assembly: EdmRelationship("Housekeeping_CALNEREXModel", "ActionTypeOutcome", "ActionType", RelationshipMultiplicity.One, typeof(ActionType), "Outcome", RelationshipMultiplicity.Many, typeof(Outcome), true)]
