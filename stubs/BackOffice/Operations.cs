// Stand-in for the back-office SOAP server: the operations the program calls, each done on the
// customer's MariaDB database (schema.sql beside this file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using MySqlConnector;

namespace BackOffice
{
    class Operations
    {
        // e-ledger book types: the flag column that signing a book of that type sets.
        static readonly Dictionary<string, string> SignFlag = new Dictionary<string, string>
        {
            { "Y", "ed_yevimza" }, { "YB", "ed_yevberatimza" },
            { "K", "ed_kebimza" }, { "KB", "ed_kebberatimza" },
            { "E", "ed_envimza" }, { "EB", "ed_envberatimza" },
            { "DR", "ed_defterraporuimza" },
        };

        // Berat types: the book it is made from, its book file name column, the berat flag and
        // file name columns, and the book's marker in the file name.
        static readonly Dictionary<string, (string book, string bookName, string flag, string name, string marker)> Patent =
            new Dictionary<string, (string, string, string, string, string)>
        {
            { "YB", ("Y", "ed_yevdosyadi", "ed_yevberat", "ed_yevberatdosyadi", "-Y-") },
            { "KB", ("K", "ed_kebdosyadi", "ed_kebberat", "ed_kebberatdosyadi", "-K-") },
            { "EB", ("E", "ed_envdosyadi", "ed_envberat", "ed_envberatdosyadi", "-E-") },
        };

        // Confirmation types (berat type + "O"): the approval flag column that receiving it sets.
        static readonly Dictionary<string, string> ConfirmationFlag = new Dictionary<string, string>
        {
            { "YBO", "ed_yevberatonay" }, { "KBO", "ed_kebberatonay" },
            { "EBO", "ed_envberatonay" }, { "DRO", "ed_defterraporuonay" },
        };

        readonly string connectionString;
        readonly string customerNumber;

        public Operations(string connectionString)
        {
            // Numbers come back as the database writes them (TINYINT as 0/1, not True/False).
            var builder = new MySqlConnectionStringBuilder(connectionString) { TreatTinyAsBoolean = false };
            this.connectionString = builder.ConnectionString;
            // The customer's database is winlocal_{customer number}.
            customerNumber = Regex.Replace(builder.Database, "^winlocal_", "");
        }

        public string Call(string operation, Dictionary<string, string> p)
        {
            if (operation == "login")
                return Login(p["customerNumber"], p["username"], p["password"]);

            using (var connection = Open())
            {
                if (PersonelOf(connection, p["token"]) == null)
                    return "Invalid Token";

                switch (operation)
                {
                    case "exportDataXML": return ExportData(connection, p["query"]);
                    case "importDataSql": return ImportData(connection, p["query"]);
                    case "licenceInfo": return LicenceInfo(connection, p["modul"]);
                    case "getPosSliderImageBase64JSON": return SliderImages(connection);
                    case "fileUpload": return FileUpload(connection, p["token"], p["dataType"], p["fileName"], Bytes(p["file"]));
                    case "getEBookXBRL": return GetEbook(connection, Id(p["id"]), p["defterTuru"], Term(p["donem"]));
                    case "createEBookPatent": return CreatePatent(connection, Id(p["id"]), p["defterTuru"], Term(p["donem"]));
                    case "setEbookXBRLWithSignatureZip": return SetSigned(connection, Id(p["id"]), Bytes(p["data"]), p["defterTuru"], Term(p["donem"]));
                    case "setEbookXBRLWithGIBConfirmation": return SetConfirmation(connection, Id(p["id"]), p["filename"], Bytes(p["data"]), p["defterTuru"], Term(p["donem"]));
                    default: throw new SoapFaultException($"Unknown operation {operation}");
                }
            }
        }

        MySqlConnection Open()
        {
            var connection = new MySqlConnection(connectionString);
            connection.Open();
            return connection;
        }

        // Login answers a new token, or the codes the program knows: -3 customer number,
        // -1 unknown user, -2 wrong password, -7 passive user, 0 the token table failed.
        string Login(string customer, string userName, string password)
        {
            if (customer != customerNumber)
                return "-3";

            using (var connection = Open())
            {
                object personel = null, passwordMatches = null, active = null;
                using (var command = Command(connection, "SELECT ps_no, ps_sifre = SHA2(@password, 256), ps_aktif FROM tbpersonel WHERE ps_kulladi = @user",
                    ("@password", password ?? ""), ("@user", userName ?? "")))
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return "-1";
                    personel = reader.GetValue(0);
                    passwordMatches = reader.GetValue(1);
                    active = reader.GetValue(2);
                }
                if (Convert.ToInt32(passwordMatches) != 1)
                    return "-2";
                if (Convert.ToInt32(active) == 0)
                    return "-7";

                var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
                try
                {
                    Command(connection, "INSERT INTO webservistoken (wt_token, wt_personel, wt_tarih) VALUES (@token, @personel, NOW())",
                        ("@token", token), ("@personel", personel)).ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    Console.WriteLine($"webservistoken: {ex.Message}");
                    return "0";
                }
                return token;
            }
        }

        static object PersonelOf(MySqlConnection connection, string token)
        {
            return Command(connection, "SELECT wt_personel FROM webservistoken WHERE wt_token = @token", ("@token", token ?? "")).ExecuteScalar();
        }

        // The rows of the query as <rows><row><column>value</column>...</row>...</rows>. A column's
        // element is its name without white space ("Vergi No" gives <VergiNo>); NULL is empty.
        static string ExportData(MySqlConnection connection, string query)
        {
            var rows = new XElement("rows");
            using (var reader = new MySqlCommand(query, connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new XElement("row");
                    for (int i = 0; i < reader.FieldCount; i++)
                        row.Add(new XElement(XmlConvert.EncodeLocalName(Regex.Replace(reader.GetName(i), @"\s", "")), Text(reader.GetValue(i))));
                    rows.Add(row);
                }
            }
            return rows.ToString(SaveOptions.DisableFormatting);
        }

        static string Text(object value)
        {
            switch (value)
            {
                case DBNull _: return string.Empty;
                case byte[] bytes: return Convert.ToBase64String(bytes);
                case DateTime date: return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        static string ImportData(MySqlConnection connection, string query)
        {
            var affected = new MySqlCommand(query, connection).ExecuteNonQuery();
            return new XElement("result", new XElement("success", 1), new XElement("affectedRows", affected)).ToString(SaveOptions.DisableFormatting);
        }

        static string LicenceInfo(MySqlConnection connection, string modul)
        {
            var licences = new XElement("licences");
            using (var reader = Command(connection, "SELECT li_modul, li_apikey FROM tblisans WHERE @modul = '' OR li_modul = @modul", ("@modul", modul ?? "")).ExecuteReader())
            {
                while (reader.Read())
                    licences.Add(new XElement("licence", new XElement("modul", reader.GetString(0)), new XElement("apikey", reader.GetString(1))));
            }
            return licences.ToString(SaveOptions.DisableFormatting);
        }

        // A JSON array of the slider images, each Base64, in display order.
        static string SliderImages(MySqlConnection connection)
        {
            var images = new List<string>();
            using (var reader = new MySqlCommand("SELECT psl_resim FROM tbposslider ORDER BY psl_sira, psl_id", connection).ExecuteReader())
            {
                while (reader.Read())
                    images.Add(Convert.ToBase64String((byte[])reader.GetValue(0)));
            }
            return JsonSerializer.Serialize(images);
        }

        static string FileUpload(MySqlConnection connection, string token, string dataType, string fileName, byte[] file)
        {
            if (file == null || file.Length == 0)
                return Transaction(false, "Dosya boş.");
            Command(connection, "INSERT INTO tbdosya (ds_tur, ds_adi, ds_icerik, ds_personel, ds_tarih) SELECT @type, @name, @file, wt_personel, NOW() FROM webservistoken WHERE wt_token = @token",
                ("@type", dataType ?? ""), ("@name", fileName ?? ""), ("@file", file), ("@token", token)).ExecuteNonQuery();
            return Transaction(true, $"{fileName} dosyası kaydedildi.");
        }

        // The book of a type as <result><success>1</success><ebook>Base64</ebook></result>, or
        // success 0 with an errorDescription.
        static string GetEbook(MySqlConnection connection, long id, string type, string term)
        {
            var content = Command(connection, "SELECT edd_icerik FROM tbedefterdosya WHERE edd_donem = @term AND edd_edid = @id AND edd_tur = @type",
                ("@term", term), ("@id", id), ("@type", type ?? "")).ExecuteScalar() as byte[];
            if (content == null || content.Length == 0)
                return new XElement("result", new XElement("success", 0), new XElement("errorDescription", $"{id} numaralı kaydın {type} defteri bulunamadı.")).ToString(SaveOptions.DisableFormatting);
            return new XElement("result", new XElement("success", 1), new XElement("ebook", Convert.ToBase64String(content))).ToString(SaveOptions.DisableFormatting);
        }

        // Makes the berat of a signed book: its names and the SHA-256 digest of the signed zip.
        static string CreatePatent(MySqlConnection connection, long id, string type, string term)
        {
            if (type == null || !Patent.TryGetValue(type, out var patent))
                return Transaction(false, $"Bilinmeyen berat türü: {type}");

            var signed = Command(connection, "SELECT edd_imzali FROM tbedefterdosya WHERE edd_donem = @term AND edd_edid = @id AND edd_tur = @type",
                ("@term", term), ("@id", id), ("@type", patent.book)).ExecuteScalar() as byte[];
            if (signed == null || signed.Length == 0)
                return Transaction(false, $"{patent.book} defteri imzalanmadan berat oluşturulamaz.");

            string vatNo, bookName, year, month, piece;
            using (var reader = Command(connection, $"SELECT ed_vergino, {patent.bookName}, ed_yil, ed_ay, ed_parcano FROM {Table(term)} WHERE ed_id = @id", ("@id", id)).ExecuteReader())
            {
                if (!reader.Read())
                    return Transaction(false, $"{id} numaralı kayıt bulunamadı.");
                vatNo = Text(reader.GetValue(0));
                bookName = Text(reader.GetValue(1));
                year = Text(reader.GetValue(2));
                month = Text(reader.GetValue(3));
                piece = Text(reader.GetValue(4));
            }

            var name = bookName.Replace(patent.marker, "-" + type + "-").Replace(".tmp", ".xml");
            var berat = new XElement("berat",
                new XElement("tur", type),
                new XElement("vergiNo", vatNo),
                new XElement("donem", $"{year}-{month.PadLeft(2, '0')}"),
                new XElement("parcaNo", piece),
                new XElement("defterDosyaAdi", bookName),
                new XElement("ozet", new XAttribute("algoritma", "SHA-256"), Convert.ToBase64String(SHA256.HashData(signed))),
                new XElement("olusturmaZamani", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)));
            var content = System.Text.Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "UTF-8", null), berat).Declaration + berat.ToString());

            StoreFile(connection, term, id, type, name, "edd_icerik", content);
            Command(connection, $"UPDATE {Table(term)} SET {patent.flag} = 'E', {patent.name} = @name WHERE ed_id = @id", ("@name", name), ("@id", id)).ExecuteNonQuery();
            return Transaction(true, $"{name} beratı oluşturuldu.");
        }

        static string SetSigned(MySqlConnection connection, long id, byte[] zip, string type, string term)
        {
            if (type == null || !SignFlag.TryGetValue(type, out var flag))
                return Transaction(false, $"Bilinmeyen defter türü: {type}");
            if (zip == null || zip.Length == 0)
                return Transaction(false, "İmzalı dosya boş.");
            StoreFile(connection, term, id, type, null, "edd_imzali", zip);
            Command(connection, $"UPDATE {Table(term)} SET {flag} = 'E' WHERE ed_id = @id", ("@id", id)).ExecuteNonQuery();
            return Transaction(true, $"{type} imzalı defteri kaydedildi.");
        }

        static string SetConfirmation(MySqlConnection connection, long id, string fileName, byte[] data, string type, string term)
        {
            if (type == null || !ConfirmationFlag.TryGetValue(type, out var flag))
                return Transaction(false, $"Bilinmeyen onay türü: {type}");
            if (data == null || data.Length == 0)
                return Transaction(false, "Onay dosyası boş.");
            StoreFile(connection, term, id, type, fileName, "edd_icerik", data);
            Command(connection, $"UPDATE {Table(term)} SET {flag} = 'E' WHERE ed_id = @id", ("@id", id)).ExecuteNonQuery();
            return Transaction(true, $"{fileName} onay dosyası kaydedildi.");
        }

        // Keeps a file of a piece in tbedefterdosya, one row per term, piece and type; a null
        // name leaves the stored name as it is.
        static void StoreFile(MySqlConnection connection, string term, long id, string type, string name, string column, byte[] content)
        {
            Command(connection, $"INSERT INTO tbedefterdosya (edd_donem, edd_edid, edd_tur, edd_dosyaadi, {column}) VALUES (@term, @id, @type, COALESCE(@name, ''), @content) " +
                $"ON DUPLICATE KEY UPDATE edd_dosyaadi = COALESCE(@name, edd_dosyaadi), {column} = @content",
                ("@term", term), ("@id", id), ("@type", type), ("@name", name), ("@content", content)).ExecuteNonQuery();
        }

        // Answers of the e-ledger writes and of fileUpload:
        // <result><transaction><success>1|0</success><message>…</message></transaction></result>.
        static string Transaction(bool success, string message)
        {
            return new XElement("result", new XElement("transaction",
                new XElement("success", success ? 1 : 0),
                new XElement("message", message))).ToString(SaveOptions.DisableFormatting);
        }

        static MySqlCommand Command(MySqlConnection connection, string sql, params (string name, object value)[] parameters)
        {
            var command = new MySqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return command;
        }

        static string Table(string term) => "`edefter" + term + "`";

        static string Term(string term)
        {
            if (term == null || !Regex.IsMatch(term, "^[A-Za-z0-9]+$"))
                throw new SoapFaultException($"Geçersiz dönem: {term}");
            return term;
        }

        static long Id(string id) => long.Parse(id, CultureInfo.InvariantCulture);

        static byte[] Bytes(string base64) => string.IsNullOrEmpty(base64) ? null : Convert.FromBase64String(base64);
    }
}
