using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torsafen.TorsafenWebSerwice
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class UserUpdate
	{
		private string userIdField;

		private bool? inactiveField;

		private string displayNameField;

		private string jobTitleField;

		private string firstNameField;

		private string middleNameField;

		private string lastNameField;

		private string[] emailsField;

		private enumGenderType? genderField;

		private string languageField;

		private string timeZoneField;

		private string[] roleIdsField;

		private bool? domainLoginField;

		private bool? sendInvitationField;

		private bool? twoStepAuthenticationField;

		private TxConnectDispatcherStrategy dispatcherStrategyField;

		public string UserId
		{
			get
			{
				return this.userIdField;
			}
			set
			{
				this.userIdField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? Inactive
		{
			get
			{
				return this.inactiveField;
			}
			set
			{
				this.inactiveField = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return this.displayNameField;
			}
			set
			{
				this.displayNameField = value;
			}
		}

		public string JobTitle
		{
			get
			{
				return this.jobTitleField;
			}
			set
			{
				this.jobTitleField = value;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstNameField;
			}
			set
			{
				this.firstNameField = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return this.middleNameField;
			}
			set
			{
				this.middleNameField = value;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastNameField;
			}
			set
			{
				this.lastNameField = value;
			}
		}

		public string[] Emails
		{
			get
			{
				return this.emailsField;
			}
			set
			{
				this.emailsField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public enumGenderType? Gender
		{
			get
			{
				return this.genderField;
			}
			set
			{
				this.genderField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public string TimeZone
		{
			get
			{
				return this.timeZoneField;
			}
			set
			{
				this.timeZoneField = value;
			}
		}

		public string[] RoleIds
		{
			get
			{
				return this.roleIdsField;
			}
			set
			{
				this.roleIdsField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? DomainLogin
		{
			get
			{
				return this.domainLoginField;
			}
			set
			{
				this.domainLoginField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? SendInvitation
		{
			get
			{
				return this.sendInvitationField;
			}
			set
			{
				this.sendInvitationField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? TwoStepAuthentication
		{
			get
			{
				return this.twoStepAuthenticationField;
			}
			set
			{
				this.twoStepAuthenticationField = value;
			}
		}

		public TxConnectDispatcherStrategy DispatcherStrategy
		{
			get
			{
				return this.dispatcherStrategyField;
			}
			set
			{
				this.dispatcherStrategyField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	[XmlInclude(typeof(TxConnectDispatcherUpdateDetails))]
	[XmlInclude(typeof(TxConnectDispatcherLink))]
	[XmlInclude(typeof(TxConnectDispatcherDetails))]
	[XmlInclude(typeof(TxConnectDispatcherResult))]
	public abstract class TxConnectDispatcherStrategy
	{
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class TxConnectDispatcherUpdateDetails : TxConnectDispatcherStrategy
	{
		private PersonalCommunication[] personalCommunicationField;

		private string personIDField;

		private string personExternalCodeField;

		private bool? inactiveField;

		private string languageField;

		private string descriptionField;

		private string emailField;

		private string phoneField;

		private string passwordField;

		private UserProfile userProfileField;

		private RightsProfile rightsProfileField;

		public PersonalCommunication[] PersonalCommunication
		{
			get
			{
				return this.personalCommunicationField;
			}
			set
			{
				this.personalCommunicationField = value;
			}
		}

		public string PersonID
		{
			get
			{
				return this.personIDField;
			}
			set
			{
				this.personIDField = value;
			}
		}

		public string PersonExternalCode
		{
			get
			{
				return this.personExternalCodeField;
			}
			set
			{
				this.personExternalCodeField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? Inactive
		{
			get
			{
				return this.inactiveField;
			}
			set
			{
				this.inactiveField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		public string Email
		{
			get
			{
				return this.emailField;
			}
			set
			{
				this.emailField = value;
			}
		}

		public string Phone
		{
			get
			{
				return this.phoneField;
			}
			set
			{
				this.phoneField = value;
			}
		}

		public string Password
		{
			get
			{
				return this.passwordField;
			}
			set
			{
				this.passwordField = value;
			}
		}

		public UserProfile UserProfile
		{
			get
			{
				return this.userProfileField;
			}
			set
			{
				this.userProfileField = value;
			}
		}

		public RightsProfile RightsProfile
		{
			get
			{
				return this.rightsProfileField;
			}
			set
			{
				this.rightsProfileField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class TxConnectDispatcherLink : TxConnectDispatcherStrategy
	{
		private IdentifierUser txConnectIdentifierField;

		public IdentifierUser TxConnectIdentifier
		{
			get
			{
				return this.txConnectIdentifierField;
			}
			set
			{
				this.txConnectIdentifierField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	[XmlInclude(typeof(TxConnectDispatcherResult))]
	public class TxConnectDispatcherDetails : TxConnectDispatcherStrategy
	{
		private PersonalCommunicationInsert[] personalCommunicationField;

		private string personIDField;

		private string personExternalCodeField;

		private bool inactiveField;

		private string languageField;

		private string descriptionField;

		private string emailField;

		private string phoneField;

		private string passwordField;

		private UserProfile userProfileField;

		private RightsProfile rightsProfileField;

		public PersonalCommunicationInsert[] PersonalCommunication
		{
			get
			{
				return this.personalCommunicationField;
			}
			set
			{
				this.personalCommunicationField = value;
			}
		}

		public string PersonID
		{
			get
			{
				return this.personIDField;
			}
			set
			{
				this.personIDField = value;
			}
		}

		public string PersonExternalCode
		{
			get
			{
				return this.personExternalCodeField;
			}
			set
			{
				this.personExternalCodeField = value;
			}
		}

		public bool Inactive
		{
			get
			{
				return this.inactiveField;
			}
			set
			{
				this.inactiveField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		public string Email
		{
			get
			{
				return this.emailField;
			}
			set
			{
				this.emailField = value;
			}
		}

		public string Phone
		{
			get
			{
				return this.phoneField;
			}
			set
			{
				this.phoneField = value;
			}
		}

		public string Password
		{
			get
			{
				return this.passwordField;
			}
			set
			{
				this.passwordField = value;
			}
		}

		public UserProfile UserProfile
		{
			get
			{
				return this.userProfileField;
			}
			set
			{
				this.userProfileField = value;
			}
		}

		public RightsProfile RightsProfile
		{
			get
			{
				return this.rightsProfileField;
			}
			set
			{
				this.rightsProfileField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class TxConnectDispatcherResult : TxConnectDispatcherDetails
	{
		private int torsafen_IDField;

		public int Torsafen_ID
		{
			get
			{
				return this.torsafen_IDField;
			}
			set
			{
				this.torsafen_IDField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class UserDetails
	{
		private bool inactiveField;

		private string displayNameField;

		private string jobTitleField;

		private string firstNameField;

		private string middleNameField;

		private string lastNameField;

		private string[] emailsField;

		private enumGenderType genderField;

		private string languageField;

		private string timeZoneField;

		private string[] roleIdsField;

		private bool? domainLoginField;

		private bool? sendInvitationField;

		private bool twoStepAuthenticationField;

		private TxConnectDispatcherStrategy dispatcherStrategyField;

		public bool Inactive
		{
			get
			{
				return this.inactiveField;
			}
			set
			{
				this.inactiveField = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return this.displayNameField;
			}
			set
			{
				this.displayNameField = value;
			}
		}

		public string JobTitle
		{
			get
			{
				return this.jobTitleField;
			}
			set
			{
				this.jobTitleField = value;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstNameField;
			}
			set
			{
				this.firstNameField = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return this.middleNameField;
			}
			set
			{
				this.middleNameField = value;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastNameField;
			}
			set
			{
				this.lastNameField = value;
			}
		}

		public string[] Emails
		{
			get
			{
				return this.emailsField;
			}
			set
			{
				this.emailsField = value;
			}
		}

		public enumGenderType Gender
		{
			get
			{
				return this.genderField;
			}
			set
			{
				this.genderField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public string TimeZone
		{
			get
			{
				return this.timeZoneField;
			}
			set
			{
				this.timeZoneField = value;
			}
		}

		public string[] RoleIds
		{
			get
			{
				return this.roleIdsField;
			}
			set
			{
				this.roleIdsField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? DomainLogin
		{
			get
			{
				return this.domainLoginField;
			}
			set
			{
				this.domainLoginField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? SendInvitation
		{
			get
			{
				return this.sendInvitationField;
			}
			set
			{
				this.sendInvitationField = value;
			}
		}

		public bool TwoStepAuthentication
		{
			get
			{
				return this.twoStepAuthenticationField;
			}
			set
			{
				this.twoStepAuthenticationField = value;
			}
		}

		public TxConnectDispatcherStrategy DispatcherStrategy
		{
			get
			{
				return this.dispatcherStrategyField;
			}
			set
			{
				this.dispatcherStrategyField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class GetUserDetailsResult
	{
		private string userIdField;

		private bool inactiveField;

		private bool? domainLoginField;

		private string displayNameField;

		private string jobTitleField;

		private string firstNameField;

		private string middleNameField;

		private string lastNameField;

		private string[] emailsField;

		private enumSexType? genderField;

		private string languageField;

		private string timeZoneField;

		private string[] roleIdsField;

		private bool twoStepAuthenticationField;

		private TxConnectDispatcherResult txConnectDispatcherDetailsField;

		public string UserId
		{
			get
			{
				return this.userIdField;
			}
			set
			{
				this.userIdField = value;
			}
		}

		public bool Inactive
		{
			get
			{
				return this.inactiveField;
			}
			set
			{
				this.inactiveField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public bool? DomainLogin
		{
			get
			{
				return this.domainLoginField;
			}
			set
			{
				this.domainLoginField = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return this.displayNameField;
			}
			set
			{
				this.displayNameField = value;
			}
		}

		public string JobTitle
		{
			get
			{
				return this.jobTitleField;
			}
			set
			{
				this.jobTitleField = value;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstNameField;
			}
			set
			{
				this.firstNameField = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return this.middleNameField;
			}
			set
			{
				this.middleNameField = value;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastNameField;
			}
			set
			{
				this.lastNameField = value;
			}
		}

		public string[] Emails
		{
			get
			{
				return this.emailsField;
			}
			set
			{
				this.emailsField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public enumSexType? Gender
		{
			get
			{
				return this.genderField;
			}
			set
			{
				this.genderField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public string TimeZone
		{
			get
			{
				return this.timeZoneField;
			}
			set
			{
				this.timeZoneField = value;
			}
		}

		public string[] RoleIds
		{
			get
			{
				return this.roleIdsField;
			}
			set
			{
				this.roleIdsField = value;
			}
		}

		public bool TwoStepAuthentication
		{
			get
			{
				return this.twoStepAuthenticationField;
			}
			set
			{
				this.twoStepAuthenticationField = value;
			}
		}

		public TxConnectDispatcherResult TxConnectDispatcherDetails
		{
			get
			{
				return this.txConnectDispatcherDetailsField;
			}
			set
			{
				this.txConnectDispatcherDetailsField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class MyTorsafenUser
	{
		private enumIdentifierMyTorsafenUserType identifierTypeField;

		private string idField;

		public enumIdentifierMyTorsafenUserType IdentifierType
		{
			get
			{
				return this.identifierTypeField;
			}
			set
			{
				this.identifierTypeField = value;
			}
		}

		public string Id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class UserSelection
	{
		private bool? includeInactiveField;

		private MyTorsafenUser[] identifiersField;

		[XmlElement(IsNullable = true)]
		public bool? IncludeInactive
		{
			get
			{
				return this.includeInactiveField;
			}
			set
			{
				this.includeInactiveField = value;
			}
		}

		public MyTorsafenUser[] Identifiers
		{
			get
			{
				return this.identifiersField;
			}
			set
			{
				this.identifiersField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class RoleResult
	{
		private string roleIdField;

		private string roleNameField;

		private string roleDescriptionField;

		public string RoleId
		{
			get
			{
				return this.roleIdField;
			}
			set
			{
				this.roleIdField = value;
			}
		}

		public string RoleName
		{
			get
			{
				return this.roleNameField;
			}
			set
			{
				this.roleNameField = value;
			}
		}

		public string RoleDescription
		{
			get
			{
				return this.roleDescriptionField;
			}
			set
			{
				this.roleDescriptionField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://torsafen.org")]
	public class Roles
	{
		private enumRoleType enumRoleTypeField;

		public enumRoleType enumRoleType
		{
			get
			{
				return this.enumRoleTypeField;
			}
			set
			{
				this.enumRoleTypeField = value;
			}
		}
	}
}
