/*
 * Extra information attached to a task: start and stop times, plus web service attribute items and
 * attachments kept in lists that callers fill in place.
 */
using System;
using System.Collections.Generic;

namespace Jalbero
{
    /// <summary>
    /// Doplòující informace k øízené úloze
    /// </summary>
    public class JalberoTaskReport
    {
        public DateTime dtStart { get; set; }
        public DateTime dtStop { get; set; }

        public List<JalberoWebService.attributeItem> fields { get { return this.m_fields; } }
        public List<JalberoWebService.attachment> attachments { get { return this.m_attachments; } }

        private List<JalberoWebService.attributeItem> m_fields = new List<JalberoWebService.attributeItem>();
        private List<JalberoWebService.attachment> m_attachments = new List<JalberoWebService.attachment>();

        public JalberoTaskReport()
        {
            // DateTime.MinValue marks a time that is not yet set.
            this.dtStart = DateTime.MinValue;
            this.dtStop = DateTime.MinValue;
        }
    }
}
