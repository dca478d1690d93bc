using BLL.OnlineRecruitment;
using BLL.OnlineRecruitment.AppService;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.UnitOfWork;
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using Models.OnlineRecruitment;
using Newtonsoft.Json;
using SharedKernel.Global;
using DALTATO.Integration;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Models.OnlineRecruitment.Resource;

namespace API.OnlineRecruitment
{
    public class Startup
    {
        public IConfiguration Configuration { get; }

        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }


        /// <summary>
        /// Each of these reads the configuration again on every access. They return null when the
        /// key is absent.
        /// </summary>
        public string ServerName
        {
            get { return Configuration.GetValue<string>("ConnectionData:ServerName"); }
        }

        public string Database
        {
            get { return Configuration.GetValue<string>("ConnectionData:Database"); }
        }

        public string DatabaseLog
        {
            get { return Configuration.GetValue<string>("ConnectionData:DatabaseLog"); }
        }
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();

            // Assigned before SetAppConnectionString and the provider check below, which come
            // later in this method.
            ConnectionManager.dbServer = Configuration.GetValue<string>("ConnectionData:ServerName");
            ConnectionManager.dbName = Configuration.GetValue<string>("ConnectionData:Database");
            ConnectionManager.logDbName = Configuration.GetValue<string>("ConnectionData:DatabaseLog");
            ConnectionManager.OpenAIApiKey = Configuration.GetValue<string>("OpenAI:ApiKey");
            ConnectionManager.OpenAIChatCompletionsUrl = Configuration.GetValue<string>("OpenAI:ChatCompletionsUrl", "https://api.openai.com/v1/chat/completions");
            ConnectionStringData.Provider = Configuration.GetValue<string>("ConnectionData:Provider");
            ConnectionStringData.DataFolder = Configuration.GetValue<string>("ConnectionData:DataFolder");
            TokenData.secret = Configuration.GetValue<string>("Token:Secret");
            TokenData.issuer = Configuration.GetValue<string>("Token:Issuer");
            TokenData.audience = Configuration.GetValue<string>("Token:Audience");

            ConnectionManager.SetAppConnectionString();

            // Ignoring reference loops makes cyclic object graphs serialize with the repeated
            // reference left out instead of throwing.
            services.AddControllers(opt => { })
                    .AddViewLocalization(LanguageViewLocationExpanderFormat.Suffix)
                    .AddNewtonsoftJson(options => options.SerializerSettings.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore);

            // Scans every assembly loaded at this point. Validators in assemblies that load later
            // are not found.
            services.AddFluentValidation(fv => fv.RegisterValidatorsFromAssemblies(AppDomain.CurrentDomain.GetAssemblies()));

            if (ConnectionStringData.IsSqlite)
            {
                // The context is transient and its options are scoped, so the options lambda is
                // run again for each scope. The ambient-transaction warning is ignored only for
                // SQLite.
                services.AddDbContext<OnlineRecruitmentContext>(options => options.UseSqlite(
                    ConnectionStringData.GetConnectionString(null, ServerName, Database)).AddInterceptors(new SqliteFunctions())
                    .ConfigureWarnings(w => w.Ignore(Microsoft.EntityFrameworkCore.Diagnostics.RelationalEventId.AmbientTransactionWarning)), ServiceLifetime.Transient, ServiceLifetime.Scoped);
            }
            else
            services.AddDbContext<OnlineRecruitmentContext>(options => options.UseSqlServer(
                ConnectionStringData.GetConnectionString(null, ServerName, Database), x => x.MigrationsAssembly("Migrations.OnlineRecruitment")), ServiceLifetime.Transient, ServiceLifetime.Scoped);


            AddAutoMappers(services);
            AddUnitOfWorks(services);
            AddAppServices(services);

            AddValidator(services);

            services.AddAuthentication(options =>
            {
                options.DefaultAuthenticateScheme = "Bearer"; options.DefaultChallengeScheme = "Bearer";
            })
             .AddJwtBearer(options =>
             {
                 // The secret is turned into key bytes with ASCII encoding, so any non-ASCII
                 // characters become '?'. This lambda runs when the options are first needed, not
                 // at startup, so a missing Token:Secret fails at the first authenticated request.
                 options.TokenValidationParameters = new TokenValidationParameters
                 {
                     ValidateIssuerSigningKey = true,
                     IssuerSigningKey = new SymmetricSecurityKey(Encoding.ASCII.GetBytes(TokenData.secret)),
                     ValidateIssuer = true,
                     ValidIssuer = TokenData.issuer,
                     ValidateAudience = true,
                     ValidAudience = TokenData.audience,
                     ValidateLifetime = true,
                     ClockSkew = TimeSpan.Zero,
                 };

             });
            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo { Title = "API.OnlineRecruitment", Version = "v1" });
                // The scheme type is ApiKey, so the UI sends the header text exactly as typed, and
                // the user must enter the "Bearer " prefix along with the token.
                c.AddSecurityDefinition("Bearer", new OpenApiSecurityScheme
                {
                    Description = "JWT Authorization header using the Bearer scheme. Enter 'Bearer' [space] and then your token in the text input below. Example: 'Bearer 12345abcdef'",
                    Name = "Authorization",
                    In = ParameterLocation.Header,
                    Type = SecuritySchemeType.ApiKey,
                    Scheme = "Bearer",
                    BearerFormat = "JWT"

                });
                c.AddSecurityRequirement(new OpenApiSecurityRequirement
                {
                    {
                        new OpenApiSecurityScheme
                        {
                            // The Id has to match the name given to AddSecurityDefinition above,
                            // or the UI does not attach the header to operations.
                            Reference = new OpenApiReference
                            {
                                Type = ReferenceType.SecurityScheme,
                                Id = "Bearer"
                            }
                        }, Array.Empty<string>()
                    }
                });
            });
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseSwagger(c =>
            {
            });


            app.UseSwaggerUI(c =>
            {
                c.SwaggerEndpoint("/swagger/v1/swagger.json", "API.OnlineRecruitment v1");
                c.RoutePrefix = "swagger";
            });

            // Runs before the license check, routing and authentication, so every request that
            // reaches it sets the culture and connection values and brings the database up to date
            // before it can be refused. Requests for the Swagger paths are answered above and skip
            // all of this.
            app.Use(ReadRequestHeaders);

            // A request that fails the license check gets a 403 with the localized message and
            // goes no further, so it never reaches routing, authentication or any controller.
            app.Use(async (context, next) =>
            {
                if (!ConnectionManager.IsLicensed())
                {
                    context.Response.StatusCode = 403;
                    await context.Response.WriteAsync(RecruitmentRes.MSGLicenseNotValid);
                    return;
                }

                await next.Invoke();

            }); 

            app.UseHttpsRedirection();


            // Routing must come before authentication and authorization, and both must come before
            // the endpoints, for endpoint authorization metadata to apply.
            app.UseRouting();

            app.UseAuthentication();
            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }

        /// <summary>
        /// Sets the request's culture and connection state from its headers (or the settings), then brings
        /// the database up to date.
        /// </summary>
        public async Task ReadRequestHeaders(HttpContext context, Func<Task> next)
        {
            string culture = string.Empty;
            if (context.Request.Headers.TryGetValue("Culture", out var ct))
            {
                culture = ct.FirstOrDefault();
            }

            // Without a Culture header the current culture is left as it is. "ar" in any letter
            // case selects ar-EG, and any other value selects en-US.
            if (!string.IsNullOrWhiteSpace(culture))
            {
                CultureInfo cultureInfo = new CultureInfo("en-US");
                if (culture.ToLower() == "ar")
                {
                    cultureInfo = new CultureInfo("ar-EG");
                }
                CultureInfo.CurrentCulture = cultureInfo;
                CultureInfo.CurrentUICulture = cultureInfo;
            }

            string dbServer = string.Empty;
            if (context.Request.Headers.TryGetValue("dbServer", out var ds))
            {
                dbServer = ds.FirstOrDefault();
            }
            // An absent or blank header falls back to the configured value, so a request without
            // the header always goes to the default server rather than keeping an earlier
            // request's value.
            ConnectionManager.dbServer = !string.IsNullOrWhiteSpace(dbServer) ? dbServer : Configuration.GetValue<string>("ConnectionData:ServerName");

            string dbName = string.Empty;
            if (context.Request.Headers.TryGetValue("dbName", out var diName))
            {
                dbName = diName.FirstOrDefault();
            }
            ConnectionManager.dbName = !string.IsNullOrWhiteSpace(dbName) ? dbName : Configuration.GetValue<string>("ConnectionData:Database");


            int clientCode = 0;
            if (context.Request.Headers.TryGetValue("ClientCode", out var cc))
            {
                // An absent header leaves 0. A header with a non-numeric or empty value makes
                // Convert.ToInt32 throw FormatException, which ends the request.
                clientCode = Convert.ToInt32(cc.FirstOrDefault());
            }
            ConnectionManager.ClientCode = clientCode;

            int actionBy = 0;
            if (context.Request.Headers.TryGetValue("actionBy", out var ab))
            {
                actionBy = Convert.ToInt32(ab.FirstOrDefault());
            }
            ConnectionManager.ActionBy = actionBy;

            int branchCode = 0;
            if (context.Request.Headers.TryGetValue("BranchId", out var branchId))
            {
                // The header holds an encrypted value. It must decrypt to an integer string, or
                // int.Parse throws and the request fails.
                branchCode = int.Parse(BLL.OnlineRecruitment.Helper.EncryptionManagerNew.Decrypt(Convert.ToString(branchId.FirstOrDefault())));
            }
            ConnectionManager.BranchId = branchCode;

            string logDbName = string.Empty;
            if (context.Request.Headers.TryGetValue("logDbName", out var lodgname))
            {
                logDbName = lodgname.FirstOrDefault();
            }
            ConnectionManager.logDbName = !string.IsNullOrWhiteSpace(logDbName) ? logDbName : Configuration.GetValue<string>("ConnectionData:DatabaseLog");

            AppConfiguration.ErpPhysicalPath = Configuration.GetValue<string>("ConnectionData:ErpPhysicalPath");
            // ConnectionData:ErpPublishURL must be present; Trim on a missing setting throws on
            // every request.
            AppConfiguration.ErpPublishURL = Configuration.GetValue<string>("ConnectionData:ErpPublishURL").Trim();

            string dbClientServer = Configuration.GetValue<string>("ConnectionData:dbClientServer");
            ConnectionManager.dbClientServer = !string.IsNullOrWhiteSpace(dbClientServer) ? dbClientServer : dbServer;

            // Rebuilt only after all the ConnectionManager values above are assigned, so the
            // connection string reflects this request's headers.
            ConnectionManager.SetAppConnectionString();

            try
            {
                // A new scope is created so the context resolved here is separate from the ones
                // the request's own services receive. That means each request runs migration, or
                // EnsureCreated under SQLite, before its controller.
                using (var serviceScope = context.RequestServices.CreateScope())
                {
                    var dbContext = serviceScope.ServiceProvider.GetRequiredService<OnlineRecruitmentContext>();
                    if (ConnectionStringData.IsSqlite)
                    {
                        SqliteStandIn.EnsureCreated(dbContext);
                    }
                    else
                    await dbContext.Database.MigrateAsync();
                }
            }
            catch (Exception)
            {

                throw;
            }


            await next.Invoke();
        }

        /// <summary>
        /// These registrations come after the assembly scan, so for any type registered in both
        /// places, IValidator&lt;T&gt; resolves to the transient registration here.
        /// </summary>
        private static void AddValidator(IServiceCollection services)
        {
            services.AddTransient<IValidator<ForeignerUserDto>, ForeignerUserValidator>();

            services.AddTransient<IValidator<ForgetPasswordDto>, ForgotPasswordValidator>();
            services.AddTransient<IValidator<ChangePasswordDto>, ChangePasswordValidator>();

            services.AddTransient<IValidator<TermAndConditionDto>, TermAndConditionValidator>();


            services.AddTransient<IValidator<ForeignerLoggedUser>, ForeignerLoggedUserValidator>();


            services.AddTransient<IValidator<JobOfferParameterDto>, JobOfferParameterDtoValidator>();

            services.AddTransient<IValidator<PersonalInterviewStagesDto>, PersonalInterviewStagesDtoValidator>();

            services.AddTransient<IValidator<RecruitJobDto>, RecruitJobDtoValidator>();

            services.AddTransient<IValidator<JobCategoryDto>, JobCategoryDtoValidator>();

            services.AddTransient<IValidator<JobRoleDto>, JobRoleDtoValidator>();

            services.AddTransient<IValidator<JobTypeDto>, JobTypeDtoValidator>();

            services.AddTransient<IValidator<CountryDto>, CountryDtoValidator>();
            services.AddTransient<IValidator<CityDto>, CityDtoValidator>();
            services.AddTransient<IValidator<WorkSiteDto>, WorkSiteDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeDto>, RecruitEmployeeDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeContactDto>, RecruitEmployeeContactDtoValidator>();
            services.AddTransient<IValidator<RecruitEmployeeExperianceDto>, RecruitEmployeeExperianceDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeEducationDto>, RecruitEmployeeEducationDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeSkillDto>, RecruitEmployeeSkillDtoValidator>();


            services.AddTransient<IValidator<RecruitEmployeeTrainingDto>, RecruitEmployeeTrainingDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeCertificateDto>, RecruitEmployeeCertificateDtoValidator>();

            services.AddTransient<IValidator<RecruitEmployeeReferenceDto>, RecruitEmployeeReferenceDtoValidator>();


            services.AddTransient<IValidator<RecruitEmployeeUndeclaredPositionDto>, RecruitEmployeeUndeclaredPositionDtoValidator>();

            services.AddTransient<IValidator<JobQuestionAnswerDto>, JobQuestionAnswerDtoValidator>();

            services.AddTransient<IValidator<QuestionTemplateDto>, QuestionTemplateValidator>();

            services.AddTransient<IValidator<MultiChoiceAnswerDto>, MultiChoiceAnswerValidator>();

            services.AddTransient<IValidator<ForeignerUserJobDocumentsDto>, ForeignerUserJobDocumentsDtoValidator>();
        }

        private static void AddAppServices(IServiceCollection services)
        {
            services.AddScoped(typeof(IIntegrationManagerForCore), typeof(IntegrationManagerForCore));
            services.AddScoped(typeof(IForeignerHomeAppService), typeof(ForeignerHomeAppService));
            services.AddScoped(typeof(IForeignerLoginAppService), typeof(ForeignerLoginAppService));
            services.AddScoped(typeof(ITermsAndConditionAppService), typeof(TermsAndConditionAppService));
            services.AddScoped(typeof(IJobSearchAppService), typeof(JobSearchAppService));
            services.AddScoped(typeof(IApplyForJobAppService), typeof(ApplyForJobAppService));
            services.AddScoped(typeof(IRecruitEmployeeAppService), typeof(RecruitEmployeeAppService));
            services.AddScoped(typeof(IForeignerUserAppService), typeof(ForeignerUserAppService));
            services.AddScoped(typeof(ICommonAppService), typeof(CommonAppService));
            services.AddScoped(typeof(IRecruitEmployeeContactAppService), typeof(RecruitEmployeeContactAppService));
            services.AddScoped(typeof(IRecruitEmployeeExperianceAppService), typeof(RecruitEmployeeExperianceAppService));
            services.AddScoped(typeof(IRecruitEmployeeEducationAppService), typeof(RecruitEmployeeEducationAppService));
            services.AddScoped(typeof(IRecruitEmployeeSkillAppService), typeof(RecruitEmployeeSkillAppService));
            services.AddScoped(typeof(IRecruitEmployeeTrainingAppService), typeof(RecruitEmployeeTrainingAppService));
            services.AddScoped(typeof(IRecruitEmployeeCertificateAppService), typeof(RecruitEmployeeCertificateAppService));
            services.AddScoped(typeof(IRecruitEmployeeReferenceAppService), typeof(RecruitEmployeeReferenceAppService));
            services.AddScoped(typeof(IRecruitEmployeeUndeclaredPositionAppService), typeof(RecruitEmployeeUndeclaredPositionAppService));
            services.AddScoped(typeof(IJobQuestionAnswerAppService), typeof(JobQuestionAnswerAppService));
            services.AddScoped(typeof(IRecruitOffersAppService), typeof(RecruitOffersAppService));
            services.AddScoped(typeof(IRecruitInterviewStagesAppService), typeof(RecruitInterviewStagesAppService));
            services.AddScoped(typeof(IJobOffersAppliedAppService), typeof(JobOffersAppliedAppService));
        }

        private static void AddAutoMappers(IServiceCollection services)
        {
            services.AddAutoMapper(typeof(AutoMapping).Assembly);
        }

        private static void AddUnitOfWorks(IServiceCollection services)
        {
            services.AddScoped(typeof(IUnitOfWork), typeof(UnitOfWork));
        }
    }
}
