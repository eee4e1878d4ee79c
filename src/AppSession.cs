/*
 * Holds the mutable state of one session: its code and name, search options, page and scroll
 * counters, processing flags, collected targets, results, logs, ID lists, and insert, update and
 * ignored tallies. The constructor gives every property a known starting value, so no list is
 * null. SetData swaps results and logs together and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;
using Sunny.UI;
using System.Net.Http.Headers;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Page and ScrollKe start at 1 rather than 0, TargetLimit defaults to 10, and every list
        /// starts empty so callers can add to it without null checks.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // LastUpdate is kept in UTC, so comparing it with local times needs a conversion
            // first.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given lists by reference rather than copying them, so later changes to those
        /// lists show in the session; null arguments are kept as given.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
