/*
 * Shared base for the two tasks that send VAT data files from a watched folder. It has the folder
 * watcher pick .xml and .p7m files, asks for zipping with limits of 5 MB and 50 files, turns
 * approval off, and uploads each file it is given as one pack to the VAT data service. The two
 * subclasses differ only in their description.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Properties = torsaza.app.melviza.Properties;

using DatiIVAServicesManager = GarneRo.DatiIVAServices;
using DatiIVAServiceManager = GarneRo.DatiIVAServiceManager;
using ApiManager = GarneRo.ApiManager;

namespace torsaza.app.melviza.classes
{
  [Serializable]
  public abstract class ISendIVATask : ITaskFolderWatching
  {
    #region FolderWatching [Override]
    public override String WorkingFolder_SearchPattern { get { return "*.xml|*.p7m"; } }

    public override Boolean WorkingFolder_UseZip { get { return true; } }

    public override long? WorkingFolder_ZipMaxSizeMB { get { return 5; } }

    public override long? WorkingFolder_ZipMaxFilesCount { get { return 50; } }
    #endregion

    #region MustApproval [Override]
    /// <summary>
    /// Approval is not offered for these tasks, so its description and subfolder names are null.
    /// </summary>
    public override bool MustApproval_Allowed { get { return false; } }
    public override string MustApproval_Description { get { return null; } }
    public override string MustApproval_SubFolderName { get { return null; } }
    public override string MustApproval_SubFolderName2 { get { return null; } }
    #endregion

    #region DoWork [Override]
    /// <summary>
    /// Reads the whole file and sends it in one call. Each returned exchange state is split by
    /// IsErrorExchange into succeeded file names and a map from file name to error message.
    /// must_approve is not used, and two error states with the same file name would make
    /// ToDictionary throw.
    /// </summary>
    public override void DoWork_File(ApiManager services, String input_filepath, Boolean? must_approve, out String[] outputs_OK, out Dictionary<String, String> outputs_errors)
    {
      using (DatiIVAServicesManager datiiva = services.Initialize_DatiIVAServices())
      {
        // recupero il token
        String token = services.GetAuthorizationToken();

        // carico il file
        Byte[] fileContents = File.ReadAllBytes(input_filepath);

        DatiIVAServiceManager.ExchangeState[] response =
          datiiva.DatiIVA_ImportZipPackToSend(token, fileContents);


        outputs_OK = response.Where(p => !p.IsErrorExchange).Select(p => p.Filename).ToArray();
        outputs_errors = response.Where(p => p.IsErrorExchange).ToDictionary(p => p.Filename, p => p.Message);

      }
    }
    #endregion
  }

  [Serializable]
  public class SendIVAbyDFTask : ISendIVATask
  {
    public override String Description { get { return Properties.Resources.SendIVADFT_Task_Description; } }
  }

  [Serializable]
  public class SendIVAbyLITask : ISendIVATask
  {
    public override String Description { get { return Properties.Resources.SendIVALIT_Task_Description; } }
  }

}
