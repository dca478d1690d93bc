// ConnectionStringData and the OpenAI address are static state of the whole process, as in the API: the tests that set them run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
