/*
 * Downloads VAT data evidence files from the remote service into the working folder. Each run asks
 * the server for its current time and lists the items between the saved timestamp and that time
 * whose status is validated, warning or rejected. Each file is written, optionally into a
 * subfolder and under a name built from placeholders. The first run only records the server time.
 * The timestamp advances only when a run completes, so a thrown exception leaves the same window
 * to be retried.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using dev.core.utils;
using dev.core.utils.crypto;
using dev.core.utils.web;
using Properties = torsaza.app.melviza.Properties;

using DatiIVAServicesManager = GarneRo.DatiIVAServices;
using DatiIVAServiceManager = GarneRo.DatiIVAServiceManager;
using ApiManager = GarneRo.ApiManager;

namespace torsaza.app.melviza.classes
{
  [Serializable]
  public class ReceiveDatiIVATask : ITask
  {
    #region NamingConvention Utils
    /// <summary>
    /// Placeholder codes mapped to their resource descriptions; each read builds a new dictionary.
    /// </summary>
    public static Dictionary<String, String> Utils_NamingConventions
    {
      get
      {
        return new Dictionary<String, String>()
        {
          { "%T", Properties.Resources.ReceiveDatiIVA_T_Enum },
          { "%O", Properties.Resources.ReceiveDatiIVA_O_Enum },
          { "%S", Properties.Resources.ReceiveDatiIVA_S_Enum },
          { "%A", Properties.Resources.ReceiveDatiIVA_A_Enum },
          { "%P", Properties.Resources.ReceiveDatiIVA_P_Enum },
        };
      }
    }

    /// <summary>
    /// Replaces each placeholder with the item's field, then turns invalid path characters into
    /// "-". For example, "%T-%S" with type "X" and progressive "7" gives "X-7". A null field
    /// removes its placeholder. An empty pattern or a null item skips the replacements, so only the
    /// cleanup applies.
    /// </summary>
    static String Utils_ApplyNamingConvention(String file_name, DatiIVAServiceManager.DatiIVA dativa)
    {
      String filtered_name = file_name;

      if (!String.IsNullOrEmpty(filtered_name) && dativa != null)
      {
        filtered_name = filtered_name.Replace("%T", dativa.DatIVAType);
        filtered_name = filtered_name.Replace("%O", dativa.OriginalFilename);
        filtered_name = filtered_name.Replace("%S", dativa.ProgressivoSdI);
        filtered_name = filtered_name.Replace("%A", dativa.DatIVAAnnoFiscale.ToString());
        filtered_name = filtered_name.Replace("%P", dativa.PartitaIvaCF);
      }

      return PathUtils.RemoveInvalidChars(filtered_name, "-");
    }
    #endregion
    public Boolean RenameFiles_Enabled { get; set; }
    public String RenameFiles_NamingConvention { get; set; }

    public Boolean SubFolder_Enabled { get; set; }
    public String SubFolder_NamingConvention { get; set; }

    public override String Description { get { return Properties.Resources.ReceiveDatiIVA_Task_Description; } }

    public override void DoWork(ApiManager services, out String message)
    {
      LogInfo(String.Format("» Inizio attività [{0}]", Description));

      using (DatiIVAServicesManager datiiva = services.Initialize_DatiIVAServices())
      {
        LogInfo("Ricerca notifiche da processare in corso");

        // The server clock, not the local one, closes the window, so both ends of consecutive
        // windows come from the same clock.
        DateTime now = datiiva.DatiIVA_WhatTimeIsIt();
        DateTime? since = TimestampLoad();

        // No saved timestamp means a first run: it only stores the server time, so items older
        // than that are never fetched.
        if (since == null)
        {
          LogInfo("Sincronizzazione timestamp in corso. Ricezione al prossimo avvio");

          // set UTC 0 [PROD] timestamp value
          TimestampSave(now);

          message = null;
        }
        else
        {
          LogInfo(String.Format("Range temporale {0} -> {1}", since.Value, now));

          DatiIVAServiceManager.DatiIVA[] dativa = DoWork_ReceiveDatiIVA(services, since.Value, now);

          if (dativa.Count() > 0)
          {
            Int32
              _downloads = 0,
              _cntexist = 0,
              _cnt = 0;

            LogInfo(String.Format("Trovate {0} notifiche da processare.", dativa.Count()));

            foreach (DatiIVAServiceManager.DatiIVA ntf in dativa)
            {
              _cnt++;

              LogInfo(String.Format("{0}. Ricezione in corso [{1}]", _cnt, ntf.ToStringProperties()));

              String output_folder = WorkingFolder;
              // The subfolder name comes from the same placeholders as file names and is created
              // on demand.
              if (SubFolder_Enabled && !String.IsNullOrEmpty(SubFolder_NamingConvention))
              {
                output_folder = Path.Combine(
                  output_folder,
                  Utils_ApplyNamingConvention(SubFolder_NamingConvention, ntf));
              }
              if (!Directory.Exists(output_folder))
              {
                Directory.CreateDirectory(output_folder);
              }

              // recupero il token
              String token = services.GetAuthorizationToken();

              _downloads++;
              LogInfo(String.Format("{0}. Download in progress..", _cnt));

              // A new token is taken for each item's download link; the server sends back the file
              // name, which may be null.
              String filename = null;

              // download file bytes
              Byte[] _data = HttpUtils.HttpWebRequest(datiiva.DatiIVA_GetDownloadLinkEvidence(token, ntf.DatIVAKey), out filename);

              // keep only the file name part of the name given by the server
              if (filename != null)
              {
                filename = Path.GetFileName(PathUtils.RemoveInvalidChars(filename, "-"));
              }

              if (_data.Length > 0 && filename != null)
              {
                // The MD5 of the downloaded bytes serves both for the duplicate check and for
                // checking the write.
                String _file_hash = Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, _data));

                String receiver_filename = filename;

                // rinomina in base alla convenzione del nome file
                if (RenameFiles_Enabled && !String.IsNullOrEmpty(RenameFiles_NamingConvention))
                {
                  // The renamed file keeps the extension of the server's file name.
                  receiver_filename = Utils_ApplyNamingConvention(RenameFiles_NamingConvention, ntf) + PathUtils.GetFileExtensionDotted(filename);
                }

                String output_filepath = Path.Combine(output_folder, receiver_filename);

                // Controllo esistenza in destinazione
                if (File.Exists(output_filepath))
                {
                  // The same name with the same content counts as already received and is skipped.
                  // Different content is written under a new unique name, so nothing is
                  // overwritten.
                  String _existing_file_hash = Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, output_filepath));

                  if (_existing_file_hash != _file_hash)
                  {
                    output_filepath = PathUtils.MakeUniqueSafeFilepath(output_filepath);
                  }
                  else
                  {
                    LogInfo(String.Format("{0}. File già elaborato [{1}]", _cnt, output_filepath));
                    _cntexist++;
                    continue;
                  }
                }

                // Copia nello share di rete
                LogInfo(String.Format("{0}. Scrittura file in corso [{1}]", _cnt, output_filepath));

                File.WriteAllBytes(output_filepath, _data);

                // The written file is read back and hashed; a mismatch throws, ending the run
                // before the timestamp is saved.
                if (Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, output_filepath)) != _file_hash)
                {
                  throw new Exception("Errore nella scrittura del file [CORRUPTED_OUTPUT]");
                }
              }
              else
              {
                // An empty body or a missing name is only logged, and the loop goes on to the next
                // item.
                LogInfo(String.Format(
                  "{0}. Errore nella risposta del server (empty bytes or null filename)",
                  _cnt));
              }

            }


            // The result message is set whenever items were found, even if every one was skipped.
            message = Properties.Resources.ReceiveDatiIVA_Task_OutMesage;

            LogInfo(String.Format("» Fine attività: {0}", message));
          }
          else
          {
            LogInfo("» Fine attività: Nessuna notifica trovata da processare.");

            message = null;
          }

          // set UTC 0 [PROD] timestamp value
          TimestampSave(now);
        }
      }
    }

    /// <summary>
    /// Opens its own service handle and token, and keeps only items whose status is iva_validated,
    /// iva_warning or iva_rejected.
    /// </summary>
    public DatiIVAServiceManager.DatiIVA[] DoWork_ReceiveDatiIVA(ApiManager services, DateTime timestamp_from, DateTime timestamp_to)
    {
      using (DatiIVAServicesManager datiiva = services.Initialize_DatiIVAServices())
      {
        // recupero il token
        String token = services.GetAuthorizationToken();

        return
          datiiva.DatiIVA_ListByTimestamp(token, timestamp_from, timestamp_to)
            .Where(p => p.Status == "iva_validated" || p.Status == "iva_warning" || p.Status == "iva_rejected")
            .ToArray();
      }
    }
  }

}
