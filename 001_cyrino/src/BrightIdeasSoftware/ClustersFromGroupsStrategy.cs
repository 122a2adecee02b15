using System;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Instances of this class block will cluster rows based on the groups that are shown in the view.
    /// </summary>
    public class ClustersFromGroupsStrategy : ClusteringStrategy
    {
        /// <summary>
        /// Calculate the hash key for the cluster to which the given model should belong
        /// </summary>
        /// <param name="model">A model within the view</param>
        /// <returns>An object that implements GetHashCode and Equals</returns>
        public override object GetClusterKey(object model) {
            // Rows in the same displayed group share one cluster.
            return this.Column.GetGroupKey(model);
        }

        /// <summary>
        /// Create a label to be used as a text display of the given cluster.
        /// </summary>
        /// <param name="cluster">The cluster whose display label will be calculated</param>
        /// <returns>A string that will be displayed</returns>
        public override string GetClusterDisplayLabel(ICluster cluster) {
            string label = this.Column.ConvertGroupKeyToTitle(cluster.ClusterKey);
            // A null or empty title falls back to EMPTY_LABEL so the cluster still has visible
            // text.
            if (String.IsNullOrEmpty(label))
                label = EMPTY_LABEL;
            // Formatting runs after the fallback, so EMPTY_LABEL is formatted too.
            return this.ApplyDisplayFormat(cluster, label);
        }

   }
}
