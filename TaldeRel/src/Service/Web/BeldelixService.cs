/*
 * Wraps a remote web service that answers SQL text with XML and turns its replies into the
 * program's models, settings strings and e-book results. The constructor logs in and keeps the
 * token in the static _TOKEN, which every later call sends, so an instance must be built before
 * any query runs. Most readers either pull one value out with a non-greedy regex into the shared
 * match field or parse each <row> element with XDocument and copy its children into a model.
 * IsTokenValid screens both login tokens and query replies for known error codes, and SqlString
 * and SqlTable quote the values put into query text. Failures are caught, logged and turned into
 * null, empty, 0 or 1 instead of being thrown.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TaldeRel.net.beldelix.service;
using TaldeRel.Service.Extensions;
using TaldeRel.Service.Log;
using TaldeRel.Service.MySQL;
using TaldeRel.Model;
using System.Xml.Linq;

namespace TaldeRel.Service.Web
{
    public class BeldelixService
    {
        /// <summary>
        /// Static, so every instance shares it; GetPOSInfo sets it to ks_limit divided by 100 from
        /// the last row it reads, and it keeps the old value when no row is read.
        /// </summary>
        public static double limit = 0;
        /// <summary>
        /// Static and shared like limit; GetPOSInfo sets it from ks_sifre of the last row it reads.
        /// </summary>
        public static string password = "";

        /// <summary>
        /// The client that every method calls; it holds the Url and Timeout that the constructor
        /// sets.
        /// </summary>
        private net.beldelix.service.BeldelixService beldelixService = new net.beldelix.service.BeldelixService();

        /// <summary>
        /// Scratch result reused by each regex-based reader; each one assigns it before reading it,
        /// so no value carries over between calls.
        /// </summary>
        private Match match;
        /// <summary>
        /// Static, so a constructor run on any instance replaces the token for all instances. If
        /// login throws on the first construction, the token stays null.
        /// </summary>
        public static string _TOKEN;

        /// <summary>
        /// Picks the service address, logs in with the customer number, account name and password
        /// from settingsModel, and stores the token for later calls.
        /// </summary>
        public BeldelixService(SettingsModel settingsModel)
        {
            try
            {
                // IsLocal goes through Convert.ToBoolean, so a value it cannot convert throws and
                // is caught below, which skips login.
                if (Convert.ToBoolean(settingsModel.IsLocal))
                    beldelixService.Url = string.Format("http://{0}/webservis/server/importservice/rpc/service.php?wsdl", settingsModel.LocalIP);
                else
                    beldelixService.Url = $"https://beldelix.net/webservis/server/importservice/rpc/service.php?wsdl";

                // Set before login so that the login call already runs with this timeout.
                beldelixService.Timeout = -1;

                _TOKEN = beldelixService.login(settingsModel.CustomerNo, settingsModel.AccountName, settingsModel.Password);

                var errorMessage = string.Empty;
                // The result is not used here; the call only runs the side effects for error
                // tokens, such as logging or MySQLService.RepairWebServiceToken.
                IsTokenValid(_TOKEN, ref errorMessage);
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden TOKEN alınmaya çalışırken bir hata oluştu.");
            }
        }

        /// <summary>
        /// Logs in with the given credentials and returns the raw token without storing it in
        /// _TOKEN and without checking it.
        /// </summary>
        public string GetToken(string customerNo, string accountName, string password)
        {
            return beldelixService.login(customerNo, accountName, password);
        }

        /// <summary>
        /// Looks up the branch and personnel number for a user name. Each of the three fields is
        /// taken from the first matching tag, and a missing tag gives an empty string.
        /// </summary>
        public BranchModel GetBranchSettings(string userName)
        {
            try
            {
                var branchModel = new BranchModel();

                // Doubles backslashes and single quotes just as SqlString does, but without the
                // outer quotes, because the format string below already wraps the value in them. A
                // null name becomes null here, and string.Format writes it as an empty string, so
                // the query compares against ''.
                var safeUserName = userName?.Replace("\\", "\\\\").Replace("'", "''");
                var branchXml = beldelixService.exportDataXML(_TOKEN, string.Format("SELECT sb_id,sb_adi,ps_no FROM tbpersonel,tbsube WHERE ps_sube=sb_id AND ps_kulladi='{0}'", safeUserName));

                // Singleline lets . match line breaks, and the lazy .*? stops at the first closing
                // tag. For example, "<sb_adi>A</sb_adi><sb_adi>B</sb_adi>" gives "A".
                match = Regex.Match(branchXml, "<sb_adi>(.*?)</sb_adi>", RegexOptions.Singleline);
                branchModel.BranchName = (match.Success) ? match.Groups[1].Value : string.Empty;

                match = Regex.Match(branchXml, "<sb_id>(.*?)</sb_id>", RegexOptions.Singleline);
                branchModel.BranchId = (match.Success) ? match.Groups[1].Value : string.Empty;

                match = Regex.Match(branchXml, "<ps_no>(.*?)</ps_no>", RegexOptions.Singleline);
                branchModel.PersonelId = (match.Success) ? match.Groups[1].Value : string.Empty;

                return branchModel;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden ŞUBE BİLGİLERİ alınmaya çalışılırken bir hata oluştu");
                return null;
            }
        }

        /// <summary>
        /// Runs the same query as GetListenerType, but a failure gives an empty string and writes
        /// no log entry.
        /// </summary>
        public string GetResponseType()
        {
            try
            {
                var posXml = beldelixService.exportDataXML(_TOKEN, "SELECT ay_degerint FROM tbayarlar WHERE ay_alan='pos_satis_yeninesil_gonderim_tipi'");

                match = Regex.Match(posXml, "<ay_degerint>(.*?)</ay_degerint>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Finds the POS device for a personnel id among a fixed set of ks_marka values. It tries
        /// the cashier-definition join first and falls back to the user join when that returns no
        /// &lt;row&gt;.
        /// </summary>
        public POSInfoModel GetPOSInfo(string personalId)
        {
            try
            {
                var posInfo = new POSInfoModel();

                var posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT ks_isim, kst_kasaid, ks_marka, ks_serino, ks_port, ks_ip, ks_log, ks_limit, ks_sifre FROM tbyazarkasa,tbyazarkasakasiyertanim WHERE (ks_marka = 'BEKO_POS_300TR' OR ks_marka = 'HUGIN_VX675' OR ks_marka = 'HUGIN_TIGER_T300' OR ks_marka = 'INPOS_M120' OR ks_marka = 'INPOS_M530' OR ks_marka = 'INGENICO_IDE_280' OR ks_marka = 'INCOTEX_MERCURY') AND (kst_kasaid = ks_id AND kst_yaz_ad = {SqlString(personalId)})");

                // This parse runs before any reply check, so a reply that is not XML, such as a
                // bare error code, throws here, and the method then returns null.
                var document = XDocument.Parse(posXml);
                var documentList = document.Descendants("row").ToList();

                // The fallback query does not select kst_kasaid, so results from it leave PosID
                // empty (see the null-conditional read below).
                if (documentList.Count == 0)
                    posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT ks_isim, ks_marka, ks_serino, ks_port, ks_ip, ks_log, ks_limit, ks_sifre FROM tbyazarkasa,tbyazarkasakullanici WHERE (ks_marka = 'BEKO_POS_300TR' OR ks_marka = 'HUGIN_VX675' OR ks_marka = 'HUGIN_TIGER_T300' OR ks_marka = 'INPOS_M120' OR ks_marka = 'INPOS_M530' OR ks_marka = 'INGENICO_IDE_280' OR ks_marka = 'INCOTEX_MERCURY') AND (kk_kasaid = ks_id AND kk_kulid = {SqlString(personalId)})");

                var errorMessage = string.Empty;
                // Both the reply and the stored token must avoid the error codes in IsTokenValid.
                // If either one matches, the method returns an empty POSInfoModel and leaves the
                // static limit and password unchanged.
                if (IsTokenValid(posXml, ref errorMessage) && IsTokenValid(_TOKEN, ref errorMessage))
                {
                    var documentIn = XDocument.Parse(posXml);
                    var documentListIn = documentIn.Descendants("row").ToList();

                    // Each row overwrites the previous one, so with several matching devices the
                    // last row decides every field, including the static limit and password.
                    foreach (XElement row in documentListIn)
                    {
                        posInfo.PosName = row.Element("ks_isim").Value;
                        posInfo.PosBrand = row.Element("ks_marka").Value;
                        posInfo.PosSerialNumber = row.Element("ks_serino").Value;
                        posInfo.PosPort = row.Element("ks_port").Value;
                        posInfo.PosIP = row.Element("ks_ip").Value;
                        // Only the exact text "0" gives false; any other value, even an empty one,
                        // gives true.
                        posInfo.PosIsLogSave = (row.Element("ks_log").Value == "0") ? false : true;
                        posInfo.PosID = row.Element("kst_kasaid")?.Value ?? string.Empty;
                        limit = Convert.ToDouble(row.Element("ks_limit").Value) / 100;
                        password = row.Element("ks_sifre").Value;
                    }
                }

                return posInfo;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden POS BİLGİLERİ alınmaya çalışılırken bir hata oluştu. Hata mesajı:{ex.Message}");
                return null;
            }
        }


        /// <summary>
        /// Reads the cashier row for a sender, personnel id and POS id. senderId is matched against
        /// both kst_ad and ps_no. With no rows it returns a CashierModel whose fields were never
        /// set, and with several rows the last one wins.
        /// </summary>
        public CashierModel GetCashierInfo(string senderId, string personelId, string posId)
        {
            try
            {
                var cashierInfo = new CashierModel();

                var cashierXml = beldelixService.exportDataXML(_TOKEN, $"SELECT kst_no, kst_ad, kst_sifre, ps_adi FROM tbpersonel, tbyazarkasakasiyertanim WHERE kst_ad = {SqlString(senderId)} AND kst_yaz_ad = {SqlString(personelId)} AND ps_no = {SqlString(senderId)} AND kst_kasaid = {SqlString(posId)}");

                var errorMessage = string.Empty;
                if (IsTokenValid(cashierXml, ref errorMessage) && IsTokenValid(_TOKEN, ref errorMessage))
                {
                    var document = XDocument.Parse(cashierXml);
                    var documentList = document.Descendants("row").ToList();

                    foreach (XElement row in documentList)
                    {
                        cashierInfo.CashierId = row.Element("kst_no").Value;
                        cashierInfo.CashierName = row.Element("ps_adi").Value;
                        cashierInfo.CashierPassword = row.Element("kst_sifre").Value;
                        cashierInfo.CashierWtId = row.Element("kst_ad").Value;
                    }
                }

                return cashierInfo;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden Kasiyer bilgileri alınmaya çalışılırken bir hata oluştu. Hata mesajı:{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Reads company details for a branch. If the branch has several rows, the last row
        /// processed decides every field.
        /// </summary>
        public CompanyInfoModel GetCompanyInfo(string branchID)
        {
            try
            {
                var companyInfo = new CompanyInfoModel();

                var companyXml = beldelixService.exportDataXML(_TOKEN, $"SELECT si_kisaadi, si_yetkili, si_adres, si_mail, si_tel, si_tel2, si_cep, si_cep2 FROM tbsirket WHERE si_sube={SqlString(branchID)}");

                var errorMessage = string.Empty;
                if (IsTokenValid(companyXml, ref errorMessage) && IsTokenValid(_TOKEN, ref errorMessage))
                {
                    var document = XDocument.Parse(companyXml);
                    var documentList = document.Descendants("row").ToList();

                    foreach (XElement row in documentList)
                    {
                        // CompanyName is filled from si_yetkili, not from si_kisaadi, which goes
                        // into CompanyShortName below.
                        companyInfo.CompanyName = row.Element("si_yetkili").Value;
                        companyInfo.CompanyEmail = row.Element("si_mail").Value;
                        companyInfo.CompanyShortName = row.Element("si_kisaadi").Value;
                        companyInfo.CompanyAddress = row.Element("si_adres").Value;

                        // Later lines override earlier ones, so the priority runs si_tel, then
                        // si_tel2, then si_cep, then si_cep2. For example, if si_tel is empty,
                        // si_tel2 is "X" and si_cep is "Y", the result is "X". If all four are
                        // empty, the result is "".
                        var phoneNumber = string.Empty;
                        phoneNumber = !string.IsNullOrEmpty(row.Element("si_cep2").Value) ? row.Element("si_cep2").Value : string.Empty;
                        phoneNumber = !string.IsNullOrEmpty(row.Element("si_cep").Value) ? row.Element("si_cep").Value : phoneNumber;

                        phoneNumber = !string.IsNullOrEmpty(row.Element("si_tel2").Value) ? row.Element("si_tel2").Value : phoneNumber;
                        phoneNumber = !string.IsNullOrEmpty(row.Element("si_tel").Value) ? row.Element("si_tel").Value : phoneNumber;

                        companyInfo.CompanyPhone = phoneNumber;
                    }
                }

                return companyInfo;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden ŞİRKET BİLGİLERİ alınmaya çalışılırken bir hata oluştu. Hata mesajı:{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Builds one KDVDepartmentModel per row. If any row has a kd_no or kd_kdv that is not an
        /// integer, Convert.ToInt32 throws and the method returns null instead of a partial list.
        /// </summary>
        public List<KDVDepartmentModel> GetKDVDepartments()
        {
            try
            {
                var departmentModels = new List<KDVDepartmentModel>();

                var departmentXml = beldelixService.exportDataXML(_TOKEN, $"SELECT kd_ad, kd_no, kd_kdv FROM tbkdvdepartman");

                var errorMessage = string.Empty;
                if (IsTokenValid(departmentXml, ref errorMessage) && IsTokenValid(_TOKEN, ref errorMessage))
                {
                    var document = XDocument.Parse(departmentXml);
                    var documentList = document.Descendants("row").ToList();

                    foreach (XElement row in documentList)
                    {
                        KDVDepartmentModel department = new KDVDepartmentModel();
                        department.KDVNo = Convert.ToInt32(row.Element("kd_no").Value);
                        department.KDVName = row.Element("kd_ad").Value;
                        department.KDV = Convert.ToInt32(row.Element("kd_kdv").Value);

                        departmentModels.Add(department);
                    }
                }

                return departmentModels;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden KDV DEPARTMAN BİLGİLERİ alınmaya çalışılırken bir hata oluştu. Hata mesajı:{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Returns the auto-send interval of the NCR device that sorts first by ks_isim; any other
        /// NCR rows are never read.
        /// </summary>
        public double GetNCRAutoSendInterval()
        {
            string posXml = string.Empty;

            try
            {
                posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT ks_no, ks_otoentegrearalik, ks_otoentegrearaliksure FROM tbyazarkasa WHERE ks_marka = 'NCR' ORDER BY ks_isim ASC");

                var errorMessage = string.Empty;
                if (IsTokenValid(posXml, ref errorMessage) && IsTokenValid(_TOKEN, ref errorMessage))
                {
                    var document = XDocument.Parse(posXml);
                    var documentList = document.Descendants("row").ToList();

                    foreach (XElement row in documentList)
                    {
                        // Convert.ToBoolean on a string only accepts "True" or "False" in any
                        // letter case. A value like "1" throws, and the method then returns 0.
                        bool isActive = Convert.ToBoolean(row.Element("ks_otoentegrearalik").Value);

                        // An active interval has a floor of 10. For example, 5 gives 10 and 30
                        // gives 30. An inactive first row gives 0 without looking at later rows.
                        if (isActive)
                            return (Convert.ToDouble(row.Element("ks_otoentegrearaliksure").Value) < 10) ? 10 : Convert.ToDouble(row.Element("ks_otoentegrearaliksure").Value);
                        else
                            return 0;
                    }
                }

                // Reached when the reply matches an error code or has no rows.
                return 0;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"NCR otomatik gönderim zamanı alınmaya çalışılırken bir hata oluştu. Hata mesajı:{ex.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Reads the per-branch, per-personnel setting wp_parakasa_comport from tbwebpossayar. A
        /// missing row gives an empty string.
        /// </summary>
        public string GetMoneyCasePort(string branchId, string personelId)
        {
            try
            {
                var posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT wpa_deger FROM tbwebpossayar WHERE wpa_sube={SqlString(branchId)} AND wpa_personel={SqlString(personelId)} AND wpa_ayar = 'wp_parakasa_comport'");

                match = Regex.Match(posXml, "<wpa_deger>(.*?)</wpa_deger>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden PARA KASASI bilgileri alınmaya çalışılırken bir hata oluştu");
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup as GetMoneyCasePort, for the setting wp_terazi_comport.
        /// </summary>
        public string GetScalesPort(string branchId, string personelId)
        {
            try
            {
                var posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT wpa_deger FROM tbwebpossayar WHERE wpa_sube={SqlString(branchId)} AND wpa_personel={SqlString(personelId)} AND wpa_ayar = 'wp_terazi_comport'");

                match = Regex.Match(posXml, "<wpa_deger>(.*?)</wpa_deger>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden TERAZİ COM Port bilgileri alınmaya çalışılırken bir hata oluştu");
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup as GetMoneyCasePort, for the setting wp_terazi_marka.
        /// </summary>
        public string GetScalesBrand(string branchId, string personelId)
        {
            try
            {
                var posXml = beldelixService.exportDataXML(_TOKEN, $"SELECT wpa_deger FROM tbwebpossayar WHERE wpa_sube = {SqlString(branchId)} AND wpa_personel = {SqlString(personelId)} AND wpa_ayar = 'wp_terazi_marka'");

                match = Regex.Match(posXml, "<wpa_deger>(.*?)</wpa_deger>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden TERAZİ markası alınmaya çalışılırken bir hata oluştu");
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns at least 1. A missing tag or a stored 0 gives 1, and a non-numeric value makes
        /// Convert.ToInt32 throw, which also gives 1.
        /// </summary>
        public int GetPrinterCount()
        {
            try
            {
                var printerCountXml = beldelixService.exportDataXML(_TOKEN, "SELECT ay_degerstr FROM tbayarlar WHERE ay_alan = 'lokalServisYaziciSayisi'");

                match = Regex.Match(printerCountXml, "<ay_degerstr>(.*?)</ay_degerstr>", RegexOptions.Singleline);

                var count = (match.Success) ? Convert.ToInt32(match.Groups[1].Value) : 0;

                return count == 0 ? 1 : count;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden YAZICI SAYISI alınmaya çalışılırken bir hata oluştu.");
                return 1;
            }
        }

        /// <summary>
        /// Same query and parsing as GetResponseType, but failures are logged.
        /// </summary>
        public string GetListenerType()
        {
            try
            {
                var listenerTypeXml = beldelixService.exportDataXML(_TOKEN, $"SELECT ay_degerint FROM tbayarlar WHERE ay_alan = 'pos_satis_yeninesil_gonderim_tipi'");

                match = Regex.Match(listenerTypeXml, "<ay_degerint>(.*?)</ay_degerint>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden YAZARKASA GÖNDERİM TİPİ alınmaya çalışılırken bir hata oluştu.");
                return string.Empty;
            }
        }

        /// <summary>
        /// Calls licenceInfo with two empty arguments and takes the first &lt;apikey&gt; value from
        /// its reply.
        /// </summary>
        public string GetAPIKey()
        {
            try
            {
                var data = beldelixService.licenceInfo(_TOKEN, string.Empty, string.Empty);

                match = Regex.Match(data, "<apikey>(.*?)</apikey>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden APIKEY(callerid için) alınmaya çalışılırken bir hata oluştu.");
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends caller-built SQL unchanged to importDataSql and returns the reply after passing it
        /// through the WebServiceXMLParse extension.
        /// </summary>
        public string ImportData(string sql)
        {
            try
            {
                var result = beldelixService.importDataSql(_TOKEN, sql).WebServiceXMLParse();
                return result;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("");
                return string.Empty;
            }
        }

        /// <summary>
        /// Uploads the bytes and returns the service reply as-is. Any exception gives an empty
        /// string.
        /// </summary>
        public string SetFile(string dataType, string selectedFile, byte[] data)
        {
            try
            {
                return beldelixService.fileUpload(_TOKEN, dataType, selectedFile, data);
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden DEFTER gönderimi yapılırken bir hata oluştu.");
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends a GIB-confirmed e-book file with the token and returns the parsed reply.
        /// </summary>
        public string SetGIBConfirmation(string id, string name, byte[] data, string ebookType, string term)
        {
            try
            {
                var result = beldelixService.setEbookXBRLWithGIBConfirmation(_TOKEN, id, name, data, ebookType, term).WebServiceXMLParse();

                return result;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden ONAYLI GIB DOSYASI gönderimi yapılırken bir hata oluştu");
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns every dnm_donem row as a StringReader built by the WebServiceXMLParse2SR
        /// extension, or null on failure.
        /// </summary>
        public StringReader GetTerms()
        {
            try
            {
                var query = $"SELECT dnm_donem FROM tbdonem";
                return beldelixService.exportDataXML(_TOKEN, query).WebServiceXMLParse2SR();
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden DÖNEM bilgisi alınmaya çalışılırken bir hata oluştu.");
                return null;
            }
        }

        /// <summary>
        /// Reads the default term from the 'donem' setting; the reply is matched with the regex,
        /// not checked against IsTokenValid.
        /// </summary>
        public string GetDefaultTerm()
        {
            try
            {
                var query = $"SELECT ay_degerstr FROM tbayarlar WHERE ay_alan = 'donem'";
                var token = beldelixService.exportDataXML(_TOKEN, query);

                match = Regex.Match(token, "<ay_degerstr>(.*?)</ay_degerstr>", RegexOptions.Singleline);

                return (match.Success) ? match.Groups[1].Value : string.Empty;

            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden VARSAYILAN DÖNEM bilgisi alınmaya çalışılırken bir hata oluştu");
                return string.Empty;
            }
        }

        /// <summary>
        /// Lists the e-book rows of one month from the per-term table. The columns get
        /// backtick-quoted display aliases, and the result comes back as a StringReader.
        /// </summary>
        public StringReader GetEbook(string term, int month)
        {
            try
            {
                var query = $"SELECT ed_id                  AS ID, " +
                        $"ed_vergino             AS `Vergi No`, " +
                        $"ed_parcano             AS `Parça No`, " +
                        $"ed_yevimza             AS `Yevmiye`, " +
                        $"ed_yevberatimza        AS `Yevmiye Berat`, " +
                        $"ed_kebimza             AS `Kebir`, " +
                        $"ed_kebberatimza        AS `Kebir Berat`, " +
                        $"ed_defterraporu        AS `DefterRapor`, " +
                        $"ed_defterraporuimza    AS `DefterRaporImza`," +
                        $"ed_yevdosyadi          AS `YevDosyaAdi`, " +
                        $"ed_yevberatgonderim    AS `YevBeratGonderim`, " +
                        $"ed_yevberatonay        AS `YevBeratOnay`, " +
                        $"ed_kebberatgonderim    AS `KebBeratGonderim`," +
                        $"ed_kebberatonay        AS `KebBeratOnay`," +
                        $"ed_defterraporugonderim AS `DefRaporGonderim`" +
                    $"FROM {SqlTable("edefter", term)} WHERE ed_ay = {month}";

                // month is an int, so it goes into the query without quoting. The term only
                // reaches the query through SqlTable.
                var list = beldelixService.exportDataXML(_TOKEN, query).WebServiceXMLParse2SR();

                return list;
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden DEFTER LİSTESİ alınmaya çalışılırken bir hata oluştu");
                return null;
            }
        }

        /// <summary>
        /// Loads every stored file, signature, confirmation and sending column of one e-book row,
        /// and maps the reply to an EbookModel with the XmlToModel extension.
        /// </summary>
        public EbookModel GetEbookDetails(int id, string term)
        {
            try
            {
                var query = $"SELECT ed_id," +
                    $"ed_subeno," +
                    $"ed_vergino," +
                    $"ed_ay," +
                    $"ed_parcano," +
                    $"ed_yevdosyadi," +
                    $"ed_yevimza," +
                    $"ed_yevberat," +
                    $"ed_yevberatdosyadi," +
                    $"ed_yevberatimza," +
                    $"ed_yevberatonay," +
                    $"ed_yevberatgonderim," +
                    $"ed_kebdosyadi," +
                    $"ed_kebimza," +
                    $"ed_kebberat," +
                    $"ed_kebberatdosyadi," +
                    $"ed_kebberatimza," +
                    $"ed_kebberatonay," +
                    $"ed_kebberatgonderim," +
                    $"ed_defterraporu," +
                    $"ed_defterraporudosyadi," +
                    $"ed_defterraporuimza," +
                    $"ed_defterraporuonay," +
                    $"ed_defterraporugonderim," +
                    $"ed_envdosyadi," +
                    $"ed_envimza," +
                    $"ed_envberat," +
                    $"ed_envberatdosyadi," +
                    $"ed_envberatimza," +
                    $"ed_envberatonay," +
                    $"ed_envberatgonderim " +
                    $"FROM {SqlTable("edefter", term)} WHERE ed_id = {id}";

                return beldelixService.exportDataXML(_TOKEN, query).XmlToModel();
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden DEFTER Detayları alınmaya çalışılırken bir hata oluştu");
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the query finds no row for the same year and month with a lower
        /// ed_parcano where either the yev or keb approval column is something other than 'E'. Any
        /// failure returns false.
        /// </summary>
        public bool CheckPreviousPiece(string month, string term, string piece)
        {
            try
            {
                var query = $"SELECT * FROM {SqlTable("edefter", term)} WHERE ed_yil = {SqlString(term)} AND ed_ay = {SqlString(month)} AND (ed_yevberatonay != 'E' OR ed_kebberatonay != 'E') AND ed_parcano < {SqlString(piece)}";
                var xml = beldelixService.exportDataXML(_TOKEN, query).WebServiceXMLParse();

                var xDoc = XDocument.Parse(xml);
                // A reply with no rows leaves the root element without text, so an empty root
                // value stands for "no earlier piece is blocking".
                return string.IsNullOrEmpty(xDoc.Root.Value);
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("WebServis üzerinden DEFTER Parça detayları alınmaya çalışılırken bir hata oluştu");
                return false;
            }
        }

        /// <summary>
        /// Fetches the XBRL content of one e-book by id, type and term, and returns the raw reply.
        /// On failure it logs the type with the exception message.
        /// </summary>
        public string GetEBookXBRL(string id, string bookType, string term)
        {
            try
            {
                return beldelixService.getEBookXBRL(_TOKEN, id, bookType, term);
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden DEFTER({bookType}) alınmaya çalışılırken bir hata oluştu. Hata:{ex.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Asks the service to create the patent for one e-book and returns its raw reply, or an
        /// empty string on failure.
        /// </summary>
        public string EbookPatent(string id, string ebookType, string term)
        {
            try
            {
                return beldelixService.createEBookPatent(_TOKEN, id, ebookType, term);
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden DEFTER({ebookType}) BERATI oluşturulmaya çalışılırken bir hata oluştu. Hata:{ex.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Uploads the signed zip bytes for one e-book and returns the parsed reply.
        /// </summary>
        public string SetEbook(string id, byte[] signed, string ebookType, string term)
        {
            try
            {
                return beldelixService.setEbookXBRLWithSignatureZip(_TOKEN, id, signed, ebookType, term).WebServiceXMLParse();
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"WebServis üzerinden DEFTER({ebookType}) gönderilmeye çalışılırken bir hata oluştu. Hata:{ex.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Wraps a value in single quotes after doubling backslashes and single quotes, and turns
        /// null into ''. For example, O'B gives 'O''B', and a\b gives 'a\\b'.
        /// </summary>
        private static string SqlString(string value)
        {
            return "'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Joins prefix and suffix into one backtick-quoted identifier and doubles any backticks
        /// inside it. For example, ("edefter", "X") gives `edefterX`.
        /// </summary>
        private static string SqlTable(string prefix, string suffix)
        {
            return "`" + (prefix + suffix).Replace("`", "``") + "`";
        }

        /// <summary>
        /// Treats a string as a failure only when it equals one of the listed codes. Any other
        /// value, including real data and null (a null switch value falls to default), counts as
        /// valid. errorMessage is only written for the negative codes, so callers that pass an
        /// empty string keep it empty for "Invalid Token" and "0".
        /// </summary>
        public bool IsTokenValid(string token, ref string errorMessage)
        {
            switch (token)
            {
                // The two codes that call MySQLService.RepairWebServiceToken; neither one sets
                // errorMessage.
                case "Invalid Token":
                    MySQLService.RepairWebServiceToken();
                    return false;
                case "0":
                    LogService.WriteDebugLog($"TOKEN alınırken bir hata oluştu. {"webservistoken"} tablosu repair edilmeye çalışıldı. Programın yeniden çalıştırılması gerek.");
                    MySQLService.RepairWebServiceToken();
                    return false;
                case "-1":
                case "-2":
                    errorMessage = "Kullanıcı adı veya şifre hatalı!";
                    LogService.WriteDebugLog(errorMessage);
                    return false;
                case "-3":
                case "-5":
                    errorMessage = "Müşteri No hatalı!";
                    LogService.WriteDebugLog(errorMessage);
                    return false;
                case "-4":
                    errorMessage = "PDA lisansınız dolu!";
                    LogService.WriteDebugLog(errorMessage);
                    return false;
                case "-6":
                    errorMessage = "Çok fazla yanlış giriş denemesi yapıldığı için sistem bloke edildi. Web üzerinden giriş yapıp tekrar deneyiniz!";
                    LogService.WriteDebugLog(errorMessage);
                    return false;
                case "-7":
                case "-8":
                    errorMessage = "Kullanıcı durumu pasif olduğu için token alınamadı!";
                    LogService.WriteDebugLog(errorMessage);
                    return false;
                default:
                    return true;
            }
        }
    }
}
