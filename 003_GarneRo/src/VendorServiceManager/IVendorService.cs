using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.ServiceModel;

namespace GarneRo.VendorServiceManager
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName = "VendorServiceManager.IVendorService")]
	public interface IVendorService
	{
		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListPackages", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListPackagesResponse")]
		Vendor_ListPackagesResponse Vendor_ListPackages(Vendor_ListPackagesRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListPackages", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListPackagesResponse")]
		Task<Vendor_ListPackagesResponse> Vendor_ListPackagesAsync(Vendor_ListPackagesRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ActivatePack", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ActivatePackResponse")]
		Vendor_ActivatePackResponse Vendor_ActivatePack(Vendor_ActivatePackRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ActivatePack", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ActivatePackResponse")]
		Task<Vendor_ActivatePackResponse> Vendor_ActivatePackAsync(Vendor_ActivatePackRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ActivatePackMulti", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ActivatePackMultiResponse")]
		Vendor_ActivatePackMultiResponse Vendor_ActivatePackMulti(Vendor_ActivatePackMultiRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ActivatePackMulti", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ActivatePackMultiResponse")]
		Task<Vendor_ActivatePackMultiResponse> Vendor_ActivatePackMultiAsync(Vendor_ActivatePackMultiRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_CreateMultiCustomer", ReplyAction = "http://tempuri.org/IVendorService/Vendor_CreateMultiCustomerResponse")]
		Vendor_CreateMultiCustomerResponse Vendor_CreateMultiCustomer(Vendor_CreateMultiCustomerRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_CreateMultiCustomer", ReplyAction = "http://tempuri.org/IVendorService/Vendor_CreateMultiCustomerResponse")]
		Task<Vendor_CreateMultiCustomerResponse> Vendor_CreateMultiCustomerAsync(Vendor_CreateMultiCustomerRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListActivePacks", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListActivePacksResponse")]
		Vendor_ListActivePacksResponse Vendor_ListActivePacks(Vendor_ListActivePacksRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListActivePacks", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListActivePacksResponse")]
		Task<Vendor_ListActivePacksResponse> Vendor_ListActivePacksAsync(Vendor_ListActivePacksRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListActivePacksByUsername", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListActivePacksByUsernameResponse")]
		Vendor_ListActivePacksByUsernameResponse Vendor_ListActivePacksByUsername(Vendor_ListActivePacksByUsernameRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ListActivePacksByUsername", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ListActivePacksByUsernameResponse")]
		Task<Vendor_ListActivePacksByUsernameResponse> Vendor_ListActivePacksByUsernameAsync(Vendor_ListActivePacksByUsernameRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackExtend", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackExtendResponse")]
		Vendor_PackExtendResponse Vendor_PackExtend(Vendor_PackExtendRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackExtend", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackExtendResponse")]
		Task<Vendor_PackExtendResponse> Vendor_PackExtendAsync(Vendor_PackExtendRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackRenewal", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackRenewalResponse")]
		Vendor_PackRenewalResponse Vendor_PackRenewal(Vendor_PackRenewalRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackRenewal", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackRenewalResponse")]
		Task<Vendor_PackRenewalResponse> Vendor_PackRenewalAsync(Vendor_PackRenewalRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackRenewalNow", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackRenewalNowResponse")]
		Vendor_PackRenewalNowResponse Vendor_PackRenewalNow(Vendor_PackRenewalNowRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_PackRenewalNow", ReplyAction = "http://tempuri.org/IVendorService/Vendor_PackRenewalNowResponse")]
		Task<Vendor_PackRenewalNowResponse> Vendor_PackRenewalNowAsync(Vendor_PackRenewalNowRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_BlockAccount", ReplyAction = "http://tempuri.org/IVendorService/Vendor_BlockAccountResponse")]
		Vendor_BlockAccountResponse Vendor_BlockAccount(Vendor_BlockAccountRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_BlockAccount", ReplyAction = "http://tempuri.org/IVendorService/Vendor_BlockAccountResponse")]
		Task<Vendor_BlockAccountResponse> Vendor_BlockAccountAsync(Vendor_BlockAccountRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_UnblockAccount", ReplyAction = "http://tempuri.org/IVendorService/Vendor_UnblockAccountResponse")]
		Vendor_UnblockAccountResponse Vendor_UnblockAccount(Vendor_UnblockAccountRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_UnblockAccount", ReplyAction = "http://tempuri.org/IVendorService/Vendor_UnblockAccountResponse")]
		Task<Vendor_UnblockAccountResponse> Vendor_UnblockAccountAsync(Vendor_UnblockAccountRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ChangeUserCredentials", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ChangeUserCredentialsResponse")]
		Vendor_ChangeUserCredentialsResponse Vendor_ChangeUserCredentials(Vendor_ChangeUserCredentialsRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_ChangeUserCredentials", ReplyAction = "http://tempuri.org/IVendorService/Vendor_ChangeUserCredentialsResponse")]
		Task<Vendor_ChangeUserCredentialsResponse> Vendor_ChangeUserCredentialsAsync(Vendor_ChangeUserCredentialsRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_SetCustomerCG", ReplyAction = "http://tempuri.org/IVendorService/Vendor_SetCustomerCGResponse")]
		Vendor_SetCustomerCGResponse Vendor_SetCustomerCG(Vendor_SetCustomerCGRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_SetCustomerCG", ReplyAction = "http://tempuri.org/IVendorService/Vendor_SetCustomerCGResponse")]
		Task<Vendor_SetCustomerCGResponse> Vendor_SetCustomerCGAsync(Vendor_SetCustomerCGRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_UpdateCustomer", ReplyAction = "http://tempuri.org/IVendorService/Vendor_UpdateCustomerResponse")]
		Vendor_UpdateCustomerResponse Vendor_UpdateCustomer(Vendor_UpdateCustomerRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_UpdateCustomer", ReplyAction = "http://tempuri.org/IVendorService/Vendor_UpdateCustomerResponse")]
		Task<Vendor_UpdateCustomerResponse> Vendor_UpdateCustomerAsync(Vendor_UpdateCustomerRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_GetEnableCustomerPA", ReplyAction = "http://tempuri.org/IVendorService/Vendor_GetEnableCustomerPAResponse")]
		Vendor_GetEnableCustomerPAResponse Vendor_GetEnableCustomerPA(Vendor_GetEnableCustomerPARequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Vendor_GetEnableCustomerPA", ReplyAction = "http://tempuri.org/IVendorService/Vendor_GetEnableCustomerPAResponse")]
		Task<Vendor_GetEnableCustomerPAResponse> Vendor_GetEnableCustomerPAAsync(Vendor_GetEnableCustomerPARequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Userdata_GetPackReport", ReplyAction = "http://tempuri.org/IVendorService/Userdata_GetPackReportResponse")]
		Userdata_GetPackReportResponse Userdata_GetPackReport(Userdata_GetPackReportRequest request);

		[OperationContract(Action = "http://tempuri.org/IVendorService/Userdata_GetPackReport", ReplyAction = "http://tempuri.org/IVendorService/Userdata_GetPackReportResponse")]
		Task<Userdata_GetPackReportResponse> Userdata_GetPackReportAsync(Userdata_GetPackReportRequest request);
	}
}
