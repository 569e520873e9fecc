/*
 * Loads application settings from JSON held in environment variables into one static name/value
 * collection, and serves typed lookups from it. InitialConfiguration must run before any getter,
 * because the collection is created there; calling it again replaces all settings. CENTRAL_CONFIG
 * is loaded first, then GENERAL_CONFIG and SECRET_CONFIG fill in only the keys still missing. For
 * a key present in all three, the central value wins, then the general one.
 */
using Amazon;
using Dallanix;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;

namespace Core.Util
{
    public class ConfigurationManager
    {
        /// <summary>
        /// Null until InitialConfiguration runs; every getter reads it.
        /// </summary>
        protected static NameValueCollection _appSettingCollection = null;
        protected static bool _isWeb = false;
        protected static RegionEndpoint _region;


        public static void InitialConfiguration(string groupName, bool isWeb, RegionEndpoint region, string generalId, string secretId, string exeConfigFileName = null)
        {
            InitialConfiguration(isWeb, region);
        }

        public static void InitialConfiguration(bool isWeb, RegionEndpoint region)
        {

            try
            {

                _isWeb = isWeb;

                _region = region;

                _appSettingCollection = new NameValueCollection();

                var centralConfig = Environment.GetEnvironmentVariable("CENTRAL_CONFIG");
                Log.Logger.Information("CENTRAL_CONFIG present: {IsPresent}", !String.IsNullOrWhiteSpace(centralConfig));
                if (!String.IsNullOrWhiteSpace(centralConfig))
                {
                    // Each variable must hold a flat JSON object of string values, e.g.
                    // {"PageSize":"20"}. Invalid JSON throws and is rewrapped below.
                    var centralConfigDictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(centralConfig);

                    if (centralConfigDictionary != null && centralConfigDictionary.Count > 0)
                    {
                        foreach (var keyValuePair in centralConfigDictionary)
                        {
                            _appSettingCollection.Add(keyValuePair.Key, keyValuePair.Value);
                        }
                    }
                }


                var general = Environment.GetEnvironmentVariable("GENERAL_CONFIG");
                var secret = Environment.GetEnvironmentVariable("SECRET_CONFIG");

                // Both variables must be non-empty; if either is missing, neither is loaded.
                if (!String.IsNullOrEmpty(general) && !String.IsNullOrEmpty(secret))
                {
                    var generalDictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(general);
                    var secretDictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(secret);

                    if (generalDictionary != null && secretDictionary != null)
                    {
                        foreach (var keyValuePair in generalDictionary)
                        {
                            // Keys already taken, from CENTRAL_CONFIG or from the general set, are
                            // skipped. The indexer ignores case, so "pagesize" here yields to an
                            // earlier "PageSize".
                            if (_appSettingCollection[keyValuePair.Key] == null)
                                _appSettingCollection.Add(keyValuePair.Key, keyValuePair.Value);
                        }

                        foreach (var keyValuePair in secretDictionary)
                        {
                            if (_appSettingCollection[keyValuePair.Key] == null)
                                _appSettingCollection.Add(keyValuePair.Key, keyValuePair.Value);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, including malformed JSON, is rethrown as a DallaNixException tagged
                // APP_FATAL, with the original as the inner exception.
                throw DallaNixException.CreateSystemException(ErrorLevel.APP_FATAL, LogType.GlobalAsax, ex);

            }


        }

        public static string GetAppSetting(string key)
        {
            // Enumerable.Contains compares keys case-sensitively, so the key must match its stored
            // case exactly, even though the collection's indexer ignores case. A missing key
            // throws rather than returning null.
            if (!_appSettingCollection.AllKeys.Contains(key))
            {
                throw new ConfigurationErrorsException(string.Format("Invalid AppSetting Key : {0}", key));
            }

            return _appSettingCollection[key];
        }

        public static int GetIntegerAppSetting(string key)
        {
            var _val = 0;
            // Accepts only whole numbers, such as "20" or "-3"; "2.5" or an empty value throws.
            if (int.TryParse(ConfigurationManager.GetAppSetting(key), out _val))
            {
                return _val;
            }

            throw new ConfigurationErrorsException(string.Format("Couldn't Convert Key {0} To Int", key));

        }

        public static bool GetBoolAppSetting(string key)
        {
            var _val = false;
            // bool.TryParse accepts "true" or "false" in any case, even with surrounding spaces;
            // "1" or "yes" throws.
            if (bool.TryParse(ConfigurationManager.GetAppSetting(key), out _val))
            {
                return _val;
            }

            throw new ConfigurationErrorsException(string.Format("Couldn't Convert Key {0} To Bool", key));
        }

    }
}
