/*
 * Defines the XML shape of the recent-projects file: a root element holding one Entry element per
 * opened project, each entry carrying its kind, display name, path, last-opened time and optional
 * remote identifiers.
 */
using Caliburn.Micro;
using System;
using System.Collections.Generic;

namespace ObvoNor.Modules.MainWindow.Models
{
    [System.Xml.Serialization.XmlRoot("ProjectHistoryConfiguration")]
    public class ProjectHistoryConfiguration
    {
        /// <summary>
        /// XmlElement on the list writes each item as a repeated Entry element directly under the
        /// root, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Entry")]
        public List<ProjectHistoryEntry> Entries
        {
            get { return entries; }
            set { entries = value; }
        }
        /// <summary>
        /// Starts empty so a file with no Entry elements still yields a usable list.
        /// </summary>
        private List<ProjectHistoryEntry> entries = new List<ProjectHistoryEntry>();
    }
    public class ProjectHistoryEntry : PropertyChangedBase
    {
        private ProjectType type;
        private string name;
        private string path;
        private DateTime lastOpenedTime;
        private string projectId;
        private string benchId;
        public ProjectType Type
        {
            get => this.type;
            set => this.type = value;
        }

        public string Name
        {
            get => this.name;
            set => this.name = value;
        }

        public string Path
        {
            get => this.path;
            set => this.path = value;
        }

        public DateTime LastOpenedTime
        {
            get => lastOpenedTime;
            set => lastOpenedTime = value;
        }

        /// <summary>
        /// Local entries leave these null; IsNullable makes the serializer write a nil element
        /// instead of dropping it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string ProjectId
        {
            get => this.projectId;
            set => this.projectId = value;
        }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string BenchId
        {
            get => this.benchId;
            set => this.benchId = value;
        }
    }
}
