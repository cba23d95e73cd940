/*
 * Forms the model tree: each item owns a list of children and keeps a link back to its parent, and
 * AddChild and RemoveChild keep both sides in step. Copying runs through the copy constructor,
 * which Clone reaches by reflection on the runtime type, so each subclass needs a constructor that
 * takes an instance of its own type. Storing writes each item's data, including its children's
 * full type names, into an "FEItem" dictionary; loading uses those names to create each child
 * through its parameterless constructor, then recurses into the numbered subfolders.
 */
using BELTETRA.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VelreNex;
using WindMill.Archive;

namespace SOLSAREL.Models
{
    /// <summary>
    /// An item of the model tree: a name, a colour, an optional shape and child items. Children are
    /// stored in the subfolders "Child0", "Child1", ... of the item's folder.
    /// </summary>
    public class FEItem : IArchiveSerializable
    {
        protected string name;
        readonly List<FEItem> children = new List<FEItem>();

        public FEItem Parent { get; private set; }
        public IEnumerable<FEItem> Children => children;
        public Color Color { get; set; }
        public virtual OCTopoDS_Shape Shape { get; set; }

        public string Name
        {
            get => name;
            set
            {
                // Only a real change calls OnNameChanged; loading and copying write the field
                // directly, so they raise no change.
                if (name != value)
                {
                    name = value;
                    OnNameChanged();
                }
            }
        }

        public FEItem()
        {
        }

        /// <summary>
        /// The shape is shared; the children are cloned.
        /// </summary>
        public FEItem(FEItem orginal)
        {
            name = orginal.name;
            Color = orginal.Color;
            Shape = orginal.Shape;
            foreach (var child in orginal.children)
            {
                AddChild(child.Clone());
            }
        }

        protected virtual void OnNameChanged()
        {
        }

        /// <summary>
        /// Made through the copy constructor of the item's own type.
        /// </summary>
        public virtual FEItem Clone()
        {
            // GetType gives the runtime type, so a subclass's own copy constructor runs; if that
            // type has none, CreateInstance throws at run time.
            return (FEItem)Activator.CreateInstance(GetType(), this);
        }

        public T AddChild<T>(T child) where T : FEItem
        {
            // Detaching from the old parent first keeps an item in at most one child list; adding
            // an item to its current parent moves it to the end.
            child.Parent?.RemoveChild(child);
            child.Parent = this;
            children.Add(child);
            return child;
        }

        public void RemoveChild(FEItem child)
        {
            // Parent is cleared only when the item really was a child here, so removing an item
            // that belongs elsewhere leaves its parent link alone.
            if (children.Remove(child))
            {
                child.Parent = null;
            }
        }

        public T FirstOfType<T>() where T : FEItem
        {
            return children.OfType<T>().FirstOrDefault();
        }

        public T AncestorOfType<T>() where T : FEItem
        {
            // The search starts at the parent, so the item itself is never returned even when it
            // is a T.
            for (var p = Parent; p != null; p = p.Parent)
            {
                if (p is T t)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// The path holds the child indices from this item down, separated by '/' (for example
        /// "0/2"); null when an index is out of range.
        /// </summary>
        public FEItem GetOffspringByPath(string path)
        {
            FEItem item = this;
            // Empty parts are dropped, so "0//2" works like "0/2" and an empty path returns this
            // item; for "0/2" the loop moves to children[0], then to that item's children[2].
            foreach (var part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!int.TryParse(part, out int index) || index < 0 || index >= item.children.Count)
                {
                    return null;
                }
                item = item.children[index];
            }
            return item;
        }

        public virtual void UpdateShape(bool recursive)
        {
            if (recursive)
            {
                foreach (var child in children)
                {
                    child.UpdateShape(true);
                }
            }
        }

        /// <summary>
        /// The shape of an item made of parts is the compound of the parts' shapes.
        /// </summary>
        protected static OCTopoDS_Shape CompoundOf(IEnumerable<FEItem> parts)
        {
            // Parts without a shape are left out of the compound.
            return parts.Where(p => p.Shape != null).Select(p => p.Shape).CreateCompoundShape();
        }

        public virtual void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            var dict = folder.LoadDataDictionary(nameof(FEItem));
            name = dict.GetString(nameof(Name));
            Color = Color.FromArgb(dict.GetInt32(nameof(Color)));
            // StoreToArchive writes this key only when Shape is set; when the key is missing, the
            // current Shape is kept.
            if (dict.Contains(nameof(Shape)))
            {
                Shape = OCSerialize.GetShapeFromDataDicTionary(dict, nameof(Shape));
            }

            children.Clear();
            // The list of type names sets how many children are read and their order; the i-th
            // name belongs to subfolder "Child"+i.
            var types = dict.GetValue<List<string>>(nameof(Children));
            for (int i = 0; i < types.Count; ++i)
            {
                // The type is looked up in FEItem's own assembly with throwOnError set, so an
                // unknown name makes the load fail rather than skip the child.
                var child = (FEItem)Activator.CreateInstance(typeof(FEItem).Assembly.GetType(types[i], true));
                child.LoadFromArchive(folder.SubFolder("Child" + i), context);
                AddChild(child);
            }
        }

        public virtual void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            var dict = new DataDictionary();
            dict.AddValue(nameof(Name), name);
            dict.AddValue(nameof(Color), Color.ToArgb());
            if (Shape != null)
            {
                OCSerialize.AddShapeToDataDicTionary(dict, nameof(Shape), Shape);
            }
            // Full type names are stored so that loading can rebuild each child as its own
            // subclass.
            dict.AddValue(nameof(Children), children.Select(c => c.GetType().FullName).ToList());
            folder.StoreDataDictionary(nameof(FEItem), dict);

            // Each child goes into its own subfolder after this item's dictionary; OpenOrCreate
            // reuses a subfolder that already exists.
            for (int i = 0; i < children.Count; ++i)
            {
                children[i].StoreToArchive(MemberSerialize.OpenOrCreate(folder, "Child" + i), context);
            }
        }
    }

    public static class FEItemExtensions
    {
        /// <summary>
        /// The cast holds because Clone builds an instance of the same runtime type as item.
        /// </summary>
        public static T DeepClone<T>(this T item) where T : FEItem
        {
            return (T)item.Clone();
        }
    }
}
