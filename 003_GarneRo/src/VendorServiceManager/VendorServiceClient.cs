using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace GarneRo.VendorServiceManager {
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class VendorServiceClient : System.ServiceModel.ClientBase<IVendorService>, IVendorService {
		
		public VendorServiceClient() {
		}
		
		public VendorServiceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public VendorServiceClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public VendorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public VendorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ListPackagesResponse IVendorService.Vendor_ListPackages(Vendor_ListPackagesRequest request) {
			return base.Channel.Vendor_ListPackages(request);
		}
		
		public GarneRo.VendorServiceManager.VendorPack[] Vendor_ListPackages(string token) {
			GarneRo.VendorServiceManager.Vendor_ListPackagesRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListPackagesRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListPackagesRequestBody();
			inValue.Body.token = token;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListPackages(inValue).Body.Vendor_ListPackagesResult;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ListPackagesResponse> IVendorService.Vendor_ListPackagesAsync(Vendor_ListPackagesRequest request) {
			return base.Channel.Vendor_ListPackagesAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ListPackagesResponse> Vendor_ListPackagesAsync(string token) {
			GarneRo.VendorServiceManager.Vendor_ListPackagesRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListPackagesRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListPackagesRequestBody();
			inValue.Body.token = token;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListPackagesAsync(inValue);
		}

		/////////////
		/// Packs

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ActivatePackResponse IVendorService.Vendor_ActivatePack(Vendor_ActivatePackRequest request) {
			return base.Channel.Vendor_ActivatePack(request);
		}
		
		public void Vendor_ActivatePack(string token, string pack_key, System.DateTime activation_date, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_ActivatePackRequest inValue = new GarneRo.VendorServiceManager.Vendor_ActivatePackRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ActivatePackRequestBody();
			inValue.Body.token = token;
			inValue.Body.pack_key = pack_key;
			inValue.Body.activation_date = activation_date;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ActivatePack(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ActivatePackResponse> IVendorService.Vendor_ActivatePackAsync(Vendor_ActivatePackRequest request) {
			return base.Channel.Vendor_ActivatePackAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ActivatePackResponse> Vendor_ActivatePackAsync(string token, string pack_key, System.DateTime activation_date, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_ActivatePackRequest inValue = new GarneRo.VendorServiceManager.Vendor_ActivatePackRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ActivatePackRequestBody();
			inValue.Body.token = token;
			inValue.Body.pack_key = pack_key;
			inValue.Body.activation_date = activation_date;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ActivatePackAsync(inValue);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ActivatePackMultiResponse IVendorService.Vendor_ActivatePackMulti(Vendor_ActivatePackMultiRequest request) {
			return base.Channel.Vendor_ActivatePackMulti(request);
		}
		
		public void Vendor_ActivatePackMulti(string token, string pack_key, System.DateTime activation_date, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequest inValue = new GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequestBody();
			inValue.Body.token = token;
			inValue.Body.pack_key = pack_key;
			inValue.Body.activation_date = activation_date;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ActivatePackMulti(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ActivatePackMultiResponse> IVendorService.Vendor_ActivatePackMultiAsync(Vendor_ActivatePackMultiRequest request) {
			return base.Channel.Vendor_ActivatePackMultiAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ActivatePackMultiResponse> Vendor_ActivatePackMultiAsync(string token, string pack_key, System.DateTime activation_date, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequest inValue = new GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ActivatePackMultiRequestBody();
			inValue.Body.token = token;
			inValue.Body.pack_key = pack_key;
			inValue.Body.activation_date = activation_date;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ActivatePackMultiAsync(inValue);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_CreateMultiCustomerResponse IVendorService.Vendor_CreateMultiCustomer(Vendor_CreateMultiCustomerRequest request) {
			return base.Channel.Vendor_CreateMultiCustomer(request);
		}
		
		public void Vendor_CreateMultiCustomer(string token, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequest inValue = new GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_CreateMultiCustomer(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_CreateMultiCustomerResponse> IVendorService.Vendor_CreateMultiCustomerAsync(Vendor_CreateMultiCustomerRequest request) {
			return base.Channel.Vendor_CreateMultiCustomerAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_CreateMultiCustomerResponse> Vendor_CreateMultiCustomerAsync(string token, string username, AccountCustomer customer) {
			GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequest inValue = new GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_CreateMultiCustomerRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_CreateMultiCustomerAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ListActivePacksResponse IVendorService.Vendor_ListActivePacks(Vendor_ListActivePacksRequest request) {
			return base.Channel.Vendor_ListActivePacks(request);
		}
		
		public GarneRo.VendorServiceManager.ActivePack[] Vendor_ListActivePacks(string token) {
			GarneRo.VendorServiceManager.Vendor_ListActivePacksRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListActivePacksRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListActivePacksRequestBody();
			inValue.Body.token = token;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListActivePacks(inValue).Body.Vendor_ListActivePacksResult;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ListActivePacksResponse> IVendorService.Vendor_ListActivePacksAsync(Vendor_ListActivePacksRequest request) {
			return base.Channel.Vendor_ListActivePacksAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ListActivePacksResponse> Vendor_ListActivePacksAsync(string token) {
			GarneRo.VendorServiceManager.Vendor_ListActivePacksRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListActivePacksRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListActivePacksRequestBody();
			inValue.Body.token = token;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListActivePacksAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ListActivePacksByUsernameResponse IVendorService.Vendor_ListActivePacksByUsername(Vendor_ListActivePacksByUsernameRequest request) {
			return base.Channel.Vendor_ListActivePacksByUsername(request);
		}
		
		public GarneRo.VendorServiceManager.ActivePack[] Vendor_ListActivePacksByUsername(string token, string username) {
			GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListActivePacksByUsername(inValue).Body.Vendor_ListActivePacksByUsernameResult;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ListActivePacksByUsernameResponse> IVendorService.Vendor_ListActivePacksByUsernameAsync(Vendor_ListActivePacksByUsernameRequest request) {
			return base.Channel.Vendor_ListActivePacksByUsernameAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ListActivePacksByUsernameResponse> Vendor_ListActivePacksByUsernameAsync(string token, string username) {
			GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequest inValue = new GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ListActivePacksByUsernameRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ListActivePacksByUsernameAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_PackExtendResponse IVendorService.Vendor_PackExtend(Vendor_PackExtendRequest request) {
			return base.Channel.Vendor_PackExtend(request);
		}
		
		public void Vendor_PackExtend(string token, string username, string active_pack_id, string pack_key) {
			GarneRo.VendorServiceManager.Vendor_PackExtendRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackExtendRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackExtendRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackExtend(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_PackExtendResponse> IVendorService.Vendor_PackExtendAsync(Vendor_PackExtendRequest request) {
			return base.Channel.Vendor_PackExtendAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_PackExtendResponse> Vendor_PackExtendAsync(string token, string username, string active_pack_id, string pack_key) {
			GarneRo.VendorServiceManager.Vendor_PackExtendRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackExtendRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackExtendRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackExtendAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_PackRenewalResponse IVendorService.Vendor_PackRenewal(Vendor_PackRenewalRequest request) {
			return base.Channel.Vendor_PackRenewal(request);
		}
		
		public void Vendor_PackRenewal(string token, string username, string active_pack_id, string pack_key) {
			GarneRo.VendorServiceManager.Vendor_PackRenewalRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackRenewalRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackRenewalRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackRenewal(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_PackRenewalResponse> IVendorService.Vendor_PackRenewalAsync(Vendor_PackRenewalRequest request) {
			return base.Channel.Vendor_PackRenewalAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_PackRenewalResponse> Vendor_PackRenewalAsync(string token, string username, string active_pack_id, string pack_key) {
			GarneRo.VendorServiceManager.Vendor_PackRenewalRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackRenewalRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackRenewalRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackRenewalAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_PackRenewalNowResponse IVendorService.Vendor_PackRenewalNow(Vendor_PackRenewalNowRequest request) {
			return base.Channel.Vendor_PackRenewalNow(request);
		}
		
		public void Vendor_PackRenewalNow(string token, string username, string active_pack_id, string pack_key, bool active_now) {
			GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			inValue.Body.active_now = active_now;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackRenewalNow(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_PackRenewalNowResponse> IVendorService.Vendor_PackRenewalNowAsync(Vendor_PackRenewalNowRequest request) {
			return base.Channel.Vendor_PackRenewalNowAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_PackRenewalNowResponse> Vendor_PackRenewalNowAsync(string token, string username, string active_pack_id, string pack_key, bool active_now) {
			GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequest inValue = new GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_PackRenewalNowRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			inValue.Body.pack_key = pack_key;
			inValue.Body.active_now = active_now;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_PackRenewalNowAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_BlockAccountResponse IVendorService.Vendor_BlockAccount(Vendor_BlockAccountRequest request) {
			return base.Channel.Vendor_BlockAccount(request);
		}
		
		public void Vendor_BlockAccount(string token, string username, string active_pack_id) {
			GarneRo.VendorServiceManager.Vendor_BlockAccountRequest inValue = new GarneRo.VendorServiceManager.Vendor_BlockAccountRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_BlockAccountRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_BlockAccount(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_BlockAccountResponse> IVendorService.Vendor_BlockAccountAsync(Vendor_BlockAccountRequest request) {
			return base.Channel.Vendor_BlockAccountAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_BlockAccountResponse> Vendor_BlockAccountAsync(string token, string username, string active_pack_id) {
			GarneRo.VendorServiceManager.Vendor_BlockAccountRequest inValue = new GarneRo.VendorServiceManager.Vendor_BlockAccountRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_BlockAccountRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_BlockAccountAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_UnblockAccountResponse IVendorService.Vendor_UnblockAccount(Vendor_UnblockAccountRequest request) {
			return base.Channel.Vendor_UnblockAccount(request);
		}
		
		public void Vendor_UnblockAccount(string token, string username, string active_pack_id) {
			GarneRo.VendorServiceManager.Vendor_UnblockAccountRequest inValue = new GarneRo.VendorServiceManager.Vendor_UnblockAccountRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_UnblockAccountRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_UnblockAccount(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_UnblockAccountResponse> IVendorService.Vendor_UnblockAccountAsync(Vendor_UnblockAccountRequest request) {
			return base.Channel.Vendor_UnblockAccountAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_UnblockAccountResponse> Vendor_UnblockAccountAsync(string token, string username, string active_pack_id) {
			GarneRo.VendorServiceManager.Vendor_UnblockAccountRequest inValue = new GarneRo.VendorServiceManager.Vendor_UnblockAccountRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_UnblockAccountRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.active_pack_id = active_pack_id;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_UnblockAccountAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_ChangeUserCredentialsResponse IVendorService.Vendor_ChangeUserCredentials(Vendor_ChangeUserCredentialsRequest request) {
			return base.Channel.Vendor_ChangeUserCredentials(request);
		}
		
		public void Vendor_ChangeUserCredentials(string token, string old_username, string new_username) {
			GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequest inValue = new GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequestBody();
			inValue.Body.token = token;
			inValue.Body.old_username = old_username;
			inValue.Body.new_username = new_username;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ChangeUserCredentials(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_ChangeUserCredentialsResponse> IVendorService.Vendor_ChangeUserCredentialsAsync(Vendor_ChangeUserCredentialsRequest request) {
			return base.Channel.Vendor_ChangeUserCredentialsAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_ChangeUserCredentialsResponse> Vendor_ChangeUserCredentialsAsync(string token, string old_username, string new_username) {
			GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequest inValue = new GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_ChangeUserCredentialsRequestBody();
			inValue.Body.token = token;
			inValue.Body.old_username = old_username;
			inValue.Body.new_username = new_username;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_ChangeUserCredentialsAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_SetCustomerCGResponse IVendorService.Vendor_SetCustomerCG(Vendor_SetCustomerCGRequest request) {
			return base.Channel.Vendor_SetCustomerCG(request);
		}
		
		public void Vendor_SetCustomerCG(string token, string username, AccountCustomer customer, AccountCustomer RdC) {
			GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequest inValue = new GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			inValue.Body.RdC = RdC;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_SetCustomerCG(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_SetCustomerCGResponse> IVendorService.Vendor_SetCustomerCGAsync(Vendor_SetCustomerCGRequest request) {
			return base.Channel.Vendor_SetCustomerCGAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_SetCustomerCGResponse> Vendor_SetCustomerCGAsync(string token, string username, AccountCustomer customer, AccountCustomer RdC) {
			GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequest inValue = new GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_SetCustomerCGRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			inValue.Body.RdC = RdC;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_SetCustomerCGAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_UpdateCustomerResponse IVendorService.Vendor_UpdateCustomer(Vendor_UpdateCustomerRequest request) {
			return base.Channel.Vendor_UpdateCustomer(request);
		}
		
		public void Vendor_UpdateCustomer(string token, string username, AccountCustomer customer, GarneRo.VendorServiceManager.CustomerFields[] additional_fields) {
			GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequest inValue = new GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			inValue.Body.additional_fields = additional_fields;
			((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_UpdateCustomer(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_UpdateCustomerResponse> IVendorService.Vendor_UpdateCustomerAsync(Vendor_UpdateCustomerRequest request) {
			return base.Channel.Vendor_UpdateCustomerAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_UpdateCustomerResponse> Vendor_UpdateCustomerAsync(string token, string username, AccountCustomer customer, GarneRo.VendorServiceManager.CustomerFields[] additional_fields) {
			GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequest inValue = new GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_UpdateCustomerRequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.customer = customer;
			inValue.Body.additional_fields = additional_fields;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_UpdateCustomerAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Vendor_GetEnableCustomerPAResponse IVendorService.Vendor_GetEnableCustomerPA(Vendor_GetEnableCustomerPARequest request) {
			return base.Channel.Vendor_GetEnableCustomerPA(request);
		}
		
		public bool Vendor_GetEnableCustomerPA(string token, string username, string vat_number) {
			GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequest inValue = new GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.vat_number = vat_number;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_GetEnableCustomerPA(inValue).Body.Vendor_GetEnableCustomerPAResult;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Vendor_GetEnableCustomerPAResponse> IVendorService.Vendor_GetEnableCustomerPAAsync(Vendor_GetEnableCustomerPARequest request) {
			return base.Channel.Vendor_GetEnableCustomerPAAsync(request);
		}
		
		public System.Threading.Tasks.Task<Vendor_GetEnableCustomerPAResponse> Vendor_GetEnableCustomerPAAsync(string token, string username, string vat_number) {
			GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequest inValue = new GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequest();
			inValue.Body = new GarneRo.VendorServiceManager.Vendor_GetEnableCustomerPARequestBody();
			inValue.Body.token = token;
			inValue.Body.username = username;
			inValue.Body.vat_number = vat_number;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Vendor_GetEnableCustomerPAAsync(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		Userdata_GetPackReportResponse IVendorService.Userdata_GetPackReport(Userdata_GetPackReportRequest request) {
			return base.Channel.Userdata_GetPackReport(request);
		}
		
		public byte[] Userdata_GetPackReport(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
			GarneRo.VendorServiceManager.Userdata_GetPackReportRequest inValue = new GarneRo.VendorServiceManager.Userdata_GetPackReportRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Userdata_GetPackReportRequestBody();
			inValue.Body.token = token;
			inValue.Body.timestamp_from = timestamp_from;
			inValue.Body.timestamp_to = timestamp_to;
			inValue.Body.use_xlsx = use_xlsx;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Userdata_GetPackReport(inValue).Body.Userdata_GetPackReportResult;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<Userdata_GetPackReportResponse> IVendorService.Userdata_GetPackReportAsync(Userdata_GetPackReportRequest request) {
			return base.Channel.Userdata_GetPackReportAsync(request);
		}
		
		public System.Threading.Tasks.Task<Userdata_GetPackReportResponse> Userdata_GetPackReportAsync(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
			GarneRo.VendorServiceManager.Userdata_GetPackReportRequest inValue = new GarneRo.VendorServiceManager.Userdata_GetPackReportRequest();
			inValue.Body = new GarneRo.VendorServiceManager.Userdata_GetPackReportRequestBody();
			inValue.Body.token = token;
			inValue.Body.timestamp_from = timestamp_from;
			inValue.Body.timestamp_to = timestamp_to;
			inValue.Body.use_xlsx = use_xlsx;
			return ((GarneRo.VendorServiceManager.IVendorService)(this)).Userdata_GetPackReportAsync(inValue);
		}
	}
}
