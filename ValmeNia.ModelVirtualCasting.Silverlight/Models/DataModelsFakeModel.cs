/*
 * Hands a fixed, in-memory list of seven models to callers through the same two events the
 * service-backed model offers, so screens can be exercised without a live backend. The constructor
 * first points the shared image base address at a local server, since every image name in the list
 * is a bare file name. GetAllModels then builds a new collection of models, each with images and a
 * video, and passes it to OnAllModelsLoadCompleted, which wraps it in AllModelsLoadedEventArgs and
 * raises the event on the calling thread. The error event and its raiser work the same way as in
 * the service version, but the load path never reaches them.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using ValmeNia.ModelVirtualCasting.Silverlight.Helpers;
using ValmeNia.ModelVirtualCasting.Silverlight.ModelVirtualCastingServices;
using SilverlightFX.Services;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Models
{
    /// <summary>
    /// Returns a fixed set of sample models without any network call, for offline testing. It
    /// raises the same events as the service version.
    /// </summary>
    public class DataModelsFakeModel : IDataModelsModel
    {
        /// <summary>
        /// Handlers get this instance as the sender and event args that wrap the very collection
        /// built in GetAllModels. The event is raised inside GetAllModels, so an exception thrown
        /// by a handler does not stay in the handler: it travels back up through
        /// OnAllModelsLoadCompleted and GetAllModels to whoever started the load. A caller that
        /// wraps GetAllModels in a try block will therefore catch handler failures as well.
        /// </summary>
        public event EventHandler<AllModelsLoadedEventArgs> AllModelsLoadCompleted;

        /// <summary>
        /// The constructor's only work is the base address assignment. No event is raised and no
        /// data is built until GetAllModels is called. Each new instance writes the same value
        /// again. If other code sets a different base address after this object is created, the
        /// images listed here resolve against that address instead.
        /// </summary>
        public DataModelsFakeModel()
        {
            // Helper.BaseImageRepositoryUri is set through the type, so it is shared. Creating
            // this class changes it for all code that reads it. The image file names below are
            // bare names with no folder, so this base address is the only part that points at a
            // location.
            Helper.BaseImageRepositoryUri = "http://localhost:39956/Images/";
        }

        /// <summary>
        /// AllModelsLoadCompleted is raised synchronously, before this method returns. The service
        /// version raises it later, from the completed callback. Subscribers must therefore be
        /// attached before GetAllModels is called. DataLoadingError is never raised by this path.
        /// </summary>
        public void GetAllModels()
        {
            // Seven models, each with two images followed by one video. The lists contain both
            // Multimedia subtypes, Image and Video. Code that walks Multimedia has to handle each
            // by its runtime type. Every model shares the same video file name.
            var models = new ObservableCollection<Model>
                                  {
                                      new Model
                                          {
                                              // Each Model sets only FirstName, LastName and
                                              // Multimedia in its object initializer. Any other
                                              // Model properties keep their default values, so
                                              // code that reads them gets defaults for every fake
                                              // model. The order of entries here is the order of
                                              // the collection, and subscribers see it in that
                                              // order: Anna Magnani comes first, at index 0.
                                              FirstName = "Anna",
                                              LastName = "Magnani",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // Each model's first image has a different file
                                                                  // name.
                                                                  FileName =
                                                                      "0a3fca3d57d1410fa2b5b0fcbd21215a.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "0dc051baf78743139f73235b838305c8.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          }
                                          ,
                                      new Model
                                          {
                                              FirstName = "Anna",
                                              LastName = "Signorini",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // The second image names repeat across models:
                                                                  // "FakeModel (10).jpg" appears twice, as do (12) and
                                                                  // (14). This model's first image repeats the second
                                                                  // file name used by the first model. One file can
                                                                  // therefore be listed under several models.
                                                                  FileName =
                                                                      "0dc051baf78743139f73235b838305c8.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (10).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          }
                                          ,
                                      new Model
                                          {
                                              FirstName = "Antonella",
                                              LastName = "Signorini",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // Several models share a first or last name with
                                                                  // another model. Names alone do not identify a model
                                                                  // uniquely.
                                                                  FileName =
                                                                      "1ce252248bbd4d67bb90723b7f936ccc.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (12).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          },
                                      new Model
                                          {
                                              FirstName = "Antonella",
                                              LastName = "Young",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // The Image and Video entries are also created
                                                                  // through object initializers with only FileName
                                                                  // set, so every other Multimedia property is left at
                                                                  // its default. Code that tells images from videos
                                                                  // must go by the runtime type, as nothing else
                                                                  // distinguishes them here.
                                                                  FileName =
                                                                      "1d2c635b01554ed582c4da9d98f2bf5f.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (14).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          },
                                      new Model
                                          {
                                              FirstName = "Francesca",
                                              LastName = "Signorini",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // Across all seven models there are 21 Multimedia
                                                                  // entries: 14 images and 7 videos. The 14 image
                                                                  // entries point to only 10 distinct files. Those are
                                                                  // the seven hash-style first-image names plus the
                                                                  // three "FakeModel (n).jpg" names, since
                                                                  // "0dc051baf78743139f73235b838305c8.jpg" appears
                                                                  // twice. The 7 video entries all point to one file.
                                                                  // Logic that counts or caches media by file name
                                                                  // will therefore see fewer items than a count by
                                                                  // entry.
                                                                  FileName =
                                                                      "1e9fc807bb794445973e36ac6dd678b3.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (10).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          },
                                      new Model
                                          {
                                              FirstName = "Annamaria",
                                              LastName = "Luciani",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // "Anna" and "Annamaria" are different first names,
                                                                  // so an exact string comparison tells them apart. A
                                                                  // starts-with comparison on "Anna" would instead
                                                                  // match three models: Anna Magnani, Anna Signorini
                                                                  // and this one. This model also shares the last name
                                                                  // Luciani with the next entry.
                                                                  FileName =
                                                                      "23c50e94d4a44e6db6e4dba527d80928.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (12).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          },
                                      new Model
                                          {
                                              FirstName = "Alba",
                                              LastName = "Luciani",
                                              Multimedia =
                                                  new ObservableCollection<ModelVirtualCastingServices.Multimedia>
                                                      {
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  // This is the last initializer entry, so the
                                                                  // collection's Count is 7 and this model sits at
                                                                  // index 6. ObservableCollection keeps insertion
                                                                  // order, so adding, removing or reordering entries
                                                                  // here directly changes the indexes and order that
                                                                  // subscribers receive.
                                                                  FileName =
                                                                      "07aad561896844a4b0527b07c3a75b07.jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Image()
                                                              {
                                                                  FileName =
                                                                      "FakeModel (14).jpg"
                                                              },
                                                          new ModelVirtualCastingServices.Video()
                                                              {
                                                                  FileName =
                                                                      "test.wmv"
                                                              }
                                                      }
                                          }
                                  };

            // A new collection and new Model objects are built on every call. Changes one caller
            // makes to the list are not seen by later callers.
            OnAllModelsLoadCompleted(models);
        }

        /// <summary>
        /// Raises the event only when it has at least one subscriber. With none attached, the
        /// result is dropped.
        /// </summary>
        public void OnAllModelsLoadCompleted(ObservableCollection<Model> result)
        {
            // When handlers are attached, each one runs on the calling thread in the order it was
            // subscribed. They all get the same AllModelsLoadedEventArgs instance and the same
            // collection. A handler that adds, removes or edits models changes what the handlers
            // after it see during the same raise.
            if (AllModelsLoadCompleted != null)
                AllModelsLoadCompleted(this, new AllModelsLoadedEventArgs(result));
        }

        /// <summary>
        /// Declared beside AllModelsLoadCompleted so that this class exposes the same pair of
        /// events as DataModelsServiceModel. A consumer written to subscribe to both events can
        /// switch between the fake and the service model without change, even though only the load
        /// event ever fires during a normal GetAllModels call here.
        /// </summary>
        public event EventHandler<DataLoadingErrorEventArgs> DataLoadingError;

        /// <summary>
        /// Nothing in this class calls this method, so DataLoadingError fires only if outside code
        /// invokes it. The exception is passed through unchanged, including null.
        /// </summary>
        public void OnDataLoadingError(Exception ex)
        {
            // The handlers get this instance as the sender, just as the load event does. A handler
            // shared between this class and the service version can tell which one raised it only
            // by the sender's type. Exceptions thrown by error handlers travel back to whoever
            // called OnDataLoadingError.
            if (DataLoadingError != null)
                DataLoadingError(this, new DataLoadingErrorEventArgs(ex));
        }
    }
}
