#region Using Directives

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

#endregion Using Directives

namespace ViewModels
{
	/// <summary>
	/// Base class that simplifies concrete View Models that have a BindingList property named Items that
	/// that is sourced from the data model.
	/// 
	/// This base class provides convenience variables:
	///		_collectionView
	///		_currentItem
	///		_items
	///		
	/// It also provides a base implementation for:
	///		GetRecordsCollection()
	/// </summary>
	/// <typeparam name="T">Type associated with the ViewModel family</typeparam>
	/// <typeparam name="K">Type associated with the inner BindingList.</typeparam>
	public abstract class BindingListViewModelBase<T, K> : ObservableViewModel<T>
		where T : class 
		where K : class 
	{
		#region Members

		protected dynamic _collectionView;
		protected BindingList<K> _items;
		private object _syncRoot = new object();

		protected K _currentItem = null;

		#endregion Members

		#region Constructors

		protected BindingListViewModelBase()
			: base()
		{
		}

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Updates collection view models and ViewSource.
		/// </summary>
		protected void UpdateCollectionViewModels()
		{
			// Rebuilds the list from the model and replaces Items, which moves the ListChanged
			// subscription to the new list and raises PropertyChanged for Items.
			Items = GetRecordsCollection();

			if (_collectionView != null)
			{
				SetViewSourceOnDispatcher();
			}
		}

		private void SetViewSourceOnDispatcher()
		{
				// The view source is a WPF object, so its Source is set on the UI dispatcher; this
				// method can be reached from model events raised on other threads.
				System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
				{
					_collectionView.Source = Items;
				}));
		}

		protected abstract BindingList<K> GetRecordsCollection();

		#endregion Protected Methods

		/// <summary>
		/// Gets the CollectionViewSource for BindList. CollectionViewSource provides us the ability to sort the 
		/// categories by name.
		/// </summary>
		/// <value>The view source.</value>
		public object ViewSource
		{
			get
			{
				// Created lazily on first binding; the sort is added only here, so a DefaultSort
				// that changes later has no effect on an existing view.
				if (_collectionView == null)
				{
					_collectionView = new CollectionViewSource();

					// And we turn the SortDescription into a concrete/instance sort by adding
					// the System.ComponentModel.SortDescription to the SortDescriptions collection...
					if (DefaultSort.HasValue)
					{
						_collectionView.SortDescriptions.Add(DefaultSort.Value);
					}

					_collectionView.Source = Items;
				}

				return _collectionView;
			}
		}

		/// <summary>
		/// Gets or sets the Items. NOTE: the * derived class must * notify if 
		/// it sets the value of items manually.
		/// </summary>
		public IBindingList Items
		{
			get
			{
				// The lazy load and the subscription happen under one lock so two threads cannot
				// each build a list and leave one handler attached to a list that is thrown away.
				lock (_syncRoot)
				{
					if (_items == null)
					{
						_items = GetRecordsCollection();
						_items.ListChanged += RecordsListChanged;
					}

					return _items;
				}
			}
			set
			{
				// Only a different instance is swapped in. The value must be a BindingList of K,
				// or the cast below throws.
				if (value != _items)
				{
					lock (_syncRoot)
					{
						if (_items != null)
						{
							// The old list's handler is removed first so a replaced list can no
							// longer call RecordsListChanged.
							_items.ListChanged -= RecordsListChanged;
						}

						_items = (BindingList<K>)value;
						_items.ListChanged += RecordsListChanged;

						OnPropertyChanged("Items");
					}
				}
			}
		}

		/// <summary>
		/// Called when [items list changed].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void RecordsListChanged(object sender, ListChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets or sets the default sorting order to apply to the bound view model.
		/// </summary>
		protected virtual SortDescription? DefaultSort
		{
			get
			{
				// No sort by default; derived classes return a SortDescription to have ViewSource
				// sort by it.
				return null;
			}
		}

		/// <summary>
		/// Gets a current item of type.
		/// </summary>
		public K CurrentItem
		{
			get
			{
				return _currentItem;
			}
			set
			{
				if (value != _currentItem)
				{
					_currentItem = value;
					OnPropertyChanged("CurrentItem");
				}
			}
		}
	}
}
