/*
 * Stand-in for the CR server, another program that can't be had here. It hosts the client's
 * contract, ICRServerService, over BasicHttpBinding on 127.0.0.1 and answers from what it is given
 * and from recipes.txt beside it. CheckInstall always refuses: no stand-in passes an install check.
 * Start: mono CRServerStandIn.exe PORT   (the service is at http://127.0.0.1:PORT/CRServerService)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using CRServerClientLib.CRServerServiceReference;
using CRUtils;

namespace CRServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("CR server stand-in on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start(int port)
        {
            ServiceHost host = new ServiceHost(typeof(CRServerService));
            host.AddServiceEndpoint(typeof(ICRServerService), new BasicHttpBinding(), "http://127.0.0.1:" + port + "/CRServerService");
            host.Open();
            return host;
        }
    }

    public class CRServerService : ICRServerService
    {
        // Each line of recipes.txt: recipe kind, "regex" or "task", a name, a value.
        private static readonly string[][] recipes = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "recipes.txt"))
            .Where(line => !line.StartsWith("#")).Select(line => line.Split('\t')).ToArray();

        private static IEnumerable<KeyValuePair<string, string>> Entries(string kind, string what)
        {
            return recipes.Where(r => r[0] == kind && r[1] == what).Select(r => new KeyValuePair<string, string>(r[2], r[3]));
        }

        private static string ValueOf(string field, CRNameValueList profile, CRNameValueList message)
        {
            return profile.Concat(message).Where(pair => pair.Key == field).Select(pair => pair.Value).FirstOrDefault();
        }

        public UrlList GetUrlList(string SrcHtml, eSearchEngine SearchEngType)
        {
            UrlList urls = new UrlList();
            foreach (Match match in Regex.Matches(SrcHtml, @"href=[""']?(https?://[^""'\s>]+)"))
                urls.Add(match.Groups[1].Value);
            return urls;
        }

        public int GetNum(string SrcHtml, eSearchEngine SearchEngType)
        {
            return GetUrlList(SrcHtml, SearchEngType).Count;
        }

        // The value of each form field that SrcHtml names and the profile or message holds.
        public CRNameValueList FillForm(string SrcHtml, CRNameValueList ProfileInfo, CRNameValueList MessageInfo, string RecipeKind, eTaskType i_taskType)
        {
            CRNameValueList filled = new CRNameValueList();
            foreach (Match match in Regex.Matches(SrcHtml, @"<(?:input|textarea|select)[^>]*name=[""']?([^""'\s>]+)"))
            {
                string value = ValueOf(match.Groups[1].Value, ProfileInfo, MessageInfo);
                if (value != null)
                    filled.Add(new KeyValuePair<string, string>(match.Groups[1].Value, value));
            }
            return filled;
        }

        public List<FormElementAction> FillFormElements(List<FormElementAction> i_formElements, CRNameValueList i_profileInfo, CRNameValueList i_messageInfo, string RecepieKind, eTaskType i_taskType)
        {
            foreach (FormElementAction element in i_formElements)
                element.m_value = ValueOf(element.m_name, i_profileInfo, i_messageInfo) ?? element.m_value;
            return i_formElements;
        }

        public CRNameValueList GetRegex(string regexName, string RecepieKind)
        {
            CRNameValueList regexes = new CRNameValueList();
            regexes.AddRange(Entries(RecepieKind, "regex").Where(pair => pair.Key == regexName));
            return regexes;
        }

        public List<string> GetAllRecipes()
        {
            return recipes.Select(r => r[0]).Distinct().ToList();
        }

        public RecipeTask GetRecipeTask(eTaskType TaskType, string WebsiteKind)
        {
            RecipeTask task = new RecipeTask();
            task.AddRange(Entries(WebsiteKind, "task"));
            return task;
        }

        public CRNameValueList CheckInstall(CRNameValueList i_lstVals)
        {
            throw new FaultException("Install check refused.");
        }

        public List<CRNameValueList> GetAllRegexDictionaries()
        {
            return GetAllRecipes().Select(kind =>
            {
                CRNameValueList regexes = new CRNameValueList();
                regexes.AddRange(Entries(kind, "regex"));
                return regexes;
            }).ToList();
        }
    }
}
