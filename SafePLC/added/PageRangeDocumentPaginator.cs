// Paginator that passes on only the pages of a range text such as "1-3, 5" (1-based; empty means
// all pages); PrintDocumentCommand prints the preview through it. No first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;

namespace SafePLC.Core.Utilities.Printing
{
    internal class PageRangeDocumentPaginator : DocumentPaginator
    {
        private readonly DocumentPaginator _paginator;
        private readonly List<int> _pages;

        public PageRangeDocumentPaginator(DocumentPaginator paginator, string pageRange)
        {
            _paginator = paginator;
            // PageCount of the wrapped paginator is only dependable once it has been counted, and
            // ParseRange clips the range to that count.
            if (!_paginator.IsPageCountValid)
                _paginator.ComputePageCount();
            _pages = ParseRange(pageRange, _paginator.PageCount);
        }

        /// <summary>Zero-based page numbers of the range, in order, without repeats and within the document.</summary>
        public static List<int> ParseRange(string pageRange, int pageCount)
        {
            var pages = new List<int>();
            // Blank text selects every page, 0 to pageCount - 1.
            if (string.IsNullOrWhiteSpace(pageRange))
                return Enumerable.Range(0, pageCount).ToList();
            // With pageCount 4, "1-3, 5" gives 0, 1, 2, because 5 is past the end and is dropped;
            // an entry without a leading number, such as "-3" or "x", is skipped.
            foreach (string part in pageRange.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] bounds = part.Split('-');
                int from, to;
                if (!int.TryParse(bounds[0].Trim(), out from))
                    continue;
                to = from;
                // An end that does not parse, as in "2-", runs to the last page; a reversed range
                // such as "5-3" adds nothing, since the loop starts above its end.
                if (bounds.Length > 1 && !int.TryParse(bounds[1].Trim(), out to))
                    to = pageCount;
                // A start below 1 is raised to 1 and the end is cut at pageCount; the Contains
                // check keeps a page listed twice at its first place, so "3,1-3" yields 2, 0, 1.
                for (int page = Math.Max(1, from); page <= Math.Min(to, pageCount); page++)
                    if (!pages.Contains(page - 1))
                        pages.Add(page - 1);
            }
            return pages;
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            // Maps the filtered page number through _pages to the wrapped document's page; a
            // number at or past PageCount throws from the list indexer.
            return _paginator.GetPage(_pages[pageNumber]);
        }

        /// <summary>
        /// The range is fixed at construction, so the count is always known.
        /// </summary>
        public override bool IsPageCountValid { get { return true; } }

        public override int PageCount { get { return _pages.Count; } }

        public override Size PageSize
        {
            get { return _paginator.PageSize; }
            set { _paginator.PageSize = value; }
        }

        public override IDocumentPaginatorSource Source { get { return _paginator.Source; } }
    }
}
